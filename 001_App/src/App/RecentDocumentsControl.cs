/*
 * Builds a backstage-style recent-items control with two tabs, one hosting a BandedGridPanel and
 * one a FilterSettingsPage. A separator and a browse item follow, and all four are added to the
 * main panel in that order. Most layout values come from ConstantTable offsets, while captions and
 * glyphs come from resource lookups. Clicking the browse item asks the owning
 * SimpleSheetsApplication for files and opens them. It then pumps messages until the ribbon's
 * backstage view has closed and activates the last opened document in the document manager's view.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace App
{
	public sealed class RecentDocumentsControl : RecentItemControl
	{
		private readonly SimpleSheetsApplication source;
		private readonly BandedGridPanel recentPanel;
		private readonly FilterSettingsPage settingsPage;
		private readonly RecentTabItem recentTab;
		private readonly RecentTabItem settingsTab;
		private readonly RecentBrowseItem browseItem;
		public RecentDocumentsControl(SimpleSheetsApplication e)
		{
			// The guard rejects a null application before any state is set. The application is
			// kept for the browse click handler.
			GuardArgumentNotNull.Call(e, ResourceStrings.DecodeChunk(61492));
			this.source = e;
			ControlDockSetter.Invoke(this, (DockStyle)ConstantTable.GetConstant(10696));
			BorderStyleSetter.Invoke(this, (BorderStyles)ConstantTable.GetConstant(10700));
			RecentItemControlShowTitleSetter.Call(this, ConstantTable.GetConstant(10704) != 0);
			RecentItemControlShowSplitterSetter.Call(this, ConstantTable.GetConstant(10708) != 0);
			RecentPanelCaptionSetter.Invoke(RecentItemControlMainPanelGetter.Call(this), PreviewLocalizerGetLocalizedString.Invoke(PreviewLocalizerActiveGetter.Call(), (PreviewStringId)ConstantTable.GetConstant(10712)));
			// Layout stays suspended while the child items and controls are built. It is resumed
			// in finally, so it is restored even if a resource lookup or constructor throws.
			ControlSuspendLayout.Call(this);
			try
			{
				// The panel's size is bounded by minimum and maximum sizes read from
				// ConstantTable. It is added to this control's Controls here and again to the
				// recent tab's control container at the end of the recent tab setup.
				this.recentPanel = new BandedGridPanel(e);
				ControlDockSetter.Invoke(this.recentPanel, (DockStyle)ConstantTable.GetConstant(10716));
				ControlMinimumSizeSetter.Invoke(this.recentPanel, new Size(ConstantTable.GetConstant(10720), ConstantTable.GetConstant(10724)));
				ControlMaximumSizeSetter.Invoke(this.recentPanel, new Size(ConstantTable.GetConstant(10728), ConstantTable.GetConstant(10732)));
				ControlCollectionAdd.Invoke(ControlControlsGetter.Call(this), this.recentPanel);
				this.settingsPage = new FilterSettingsPage(e);
				this.recentTab = new RecentTabItem();
				RecentItemCollectionAdd.Invoke(RecentPanelItemsGetter.Invoke(RecentItemControlMainPanelGetter.Call(this)), this.recentTab);
				// The recent tab is selected as soon as it joins the main panel, so it is the tab
				// shown first.
				RecentItemControlSelectedTabSetter.Call(this, this.recentTab);
				RecentItemBaseCaptionSetter.Invoke(this.recentTab, GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, ResourceStrings.DecodeChunk(64627)));
				RecentItemBaseGlyphSetter.Invoke(this.recentTab, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Call(), ResourceStrings.DecodeChunk(64678)));
				// Each tab hosts its content in the same steps. A container item is created, and a
				// control container is added to this control and assigned to the item. The hosted
				// control then goes into that container, and the item goes into the tab's own
				// panel.
				RecentControlContainerItem recentControlContainerItem = new RecentControlContainerItem();
				RecentControlContainerItemFillSpaceSetter.Invoke(recentControlContainerItem, ConstantTable.GetConstant(10736) != 0);
				RecentControlItemControlContainer recentControlItemControlContainer = new RecentControlItemControlContainer();
				ControlCollectionAdd.Invoke(ControlControlsGetter.Call(this), recentControlItemControlContainer);
				RecentControlContainerItemControlContainerSetter.Invoke(recentControlContainerItem, recentControlItemControlContainer);
				ControlCollectionAdd.Invoke(ControlControlsGetter.Invoke(RecentControlContainerItemControlContainerGetter.Invoke(recentControlContainerItem)), this.recentPanel);
				RecentItemCollectionAdd.Invoke(RecentPanelItemsGetter.Invoke(RecentTabItemTabPanelGetter.Invoke(this.recentTab)), recentControlContainerItem);
				this.settingsTab = new RecentTabItem();
				RecentItemCollectionAdd.Invoke(RecentPanelItemsGetter.Invoke(RecentItemControlMainPanelGetter.Call(this)), this.settingsTab);
				RecentItemBaseCaptionSetter.Invoke(this.settingsTab, GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, ResourceStrings.DecodeChunk(64759)));
				RecentItemBaseGlyphSetter.Invoke(this.settingsTab, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Call(), ResourceStrings.DecodeChunk(64826)));
				RecentControlContainerItem recentControlContainerItem2 = new RecentControlContainerItem();
				RecentControlContainerItemFillSpaceSetter.Invoke(recentControlContainerItem2, ConstantTable.GetConstant(10740) != 0);
				RecentControlItemControlContainer recentControlItemControlContainer2 = new RecentControlItemControlContainer();
				ControlCollectionAdd.Invoke(ControlControlsGetter.Call(this), recentControlItemControlContainer2);
				RecentControlContainerItemControlContainerSetter.Invoke(recentControlContainerItem2, recentControlItemControlContainer2);
				ControlCollectionAdd.Invoke(ControlControlsGetter.Invoke(RecentControlContainerItemControlContainerGetter.Invoke(recentControlContainerItem2)), this.settingsPage);
				RecentItemCollectionAdd.Invoke(RecentPanelItemsGetter.Invoke(RecentTabItemTabPanelGetter.Invoke(this.settingsTab)), recentControlContainerItem2);
				// The browse item has no tab panel and acts only through its click handler.
				RecentSeparatorItem recentSeparatorItem = new RecentSeparatorItem();
				RecentItemCollectionAdd.Invoke(RecentPanelItemsGetter.Invoke(RecentItemControlMainPanelGetter.Call(this)), recentSeparatorItem);
				this.browseItem = new RecentBrowseItem();
				RecentBrowseItemShowDescriptionSetter.Invoke(this.browseItem, (DefaultBoolean)ConstantTable.GetConstant(10744));
				RecentBrowseItemLabelStyleSetter.Invoke(this.browseItem, (RecentLabelStyles)ConstantTable.GetConstant(10748));
				RecentItemBaseCaptionSetter.Invoke(this.browseItem, GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, ResourceStrings.DecodeChunk(64899)));
				RecentItemBaseGlyphSetter.Invoke(this.browseItem, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Call(), ResourceStrings.DecodeChunk(64950)));
				RecentItemBaseItemClickSubscriber.Invoke(this.browseItem, new RecentItemEventHandler(this.OnBrowseItemClick));
				RecentItemCollectionAdd.Invoke(RecentPanelItemsGetter.Invoke(RecentItemControlMainPanelGetter.Call(this)), this.browseItem);
			}
			finally
			{
				ControlResumeLayout.Call(this);
			}
		}
		/// <summary>
		/// e and k are the sender and event arguments, and they are used only when reporting an
		/// error.
		/// </summary>
		private void OnBrowseItemClick(object e, RecentItemEventArgs k)
		{
			// These locals start as null outside the try, so the catch can pass whatever state was
			// reached to ErrorReporter.
			string[] array = null;
			List<BaseDocument> list = null;
			BackstageViewControl backstageViewControl = null;
			BackstageViewControl backstageViewControl2 = null;
			try
			{
				array = this.source.SelectFiles();
				if (array == null || !Enumerable.Any<string>(array))
				{
					return;
				}
				// When more files are chosen than the limit at ConstantTable offset 10688, the
				// backstage content is hidden before opening. Messages are then pumped while
				// EnabledOrVisibleReader returns true for the view, and a null cast result skips
				// the wait.
				if (StringArrayLengths.GetLength(array) > ConstantTable.GetConstant(10688))
				{
					RibbonControlHideApplicationButtonContentControl.Invoke(FormRibbonGetter.Invoke(this.source.MainForm));
					backstageViewControl = BackstageViewCaster.TryCastToBackstageView(RibbonControlApplicationButtonDropDownControlGetter.Invoke(FormRibbonGetter.Invoke(this.source.MainForm)));
					while (backstageViewControl != null && EnabledOrVisibleReader.Invoke(backstageViewControl))
					{
						ApplicationDoEvents.Call();
					}
				}
				// The second argument is the flag at ConstantTable offset 10692, where nonzero
				// means true.
				list = this.source.OpenFiles(array, ConstantTable.GetConstant(10692) != 0);
				// If nothing opened, the backstage content is shown again, which also undoes the
				// hide done above for a large selection.
				if (list == null || !Enumerable.Any<BaseDocument>(list))
				{
					RibbonControlShowApplicationButtonContentControl.Invoke(FormRibbonGetter.Invoke(this.source.MainForm));
					return;
				}
				// The same hide-and-wait runs here, so the backstage has closed before a document
				// is activated.
				RibbonControlHideApplicationButtonContentControl.Invoke(FormRibbonGetter.Invoke(this.source.MainForm));
				backstageViewControl2 = BackstageViewCaster.TryCastToBackstageView(RibbonControlApplicationButtonDropDownControlGetter.Invoke(FormRibbonGetter.Invoke(this.source.MainForm)));
				while (backstageViewControl2 != null && EnabledOrVisibleReader.Invoke(backstageViewControl2))
				{
					ApplicationDoEvents.Call();
				}
				// Only the last document in the list is activated; with three opened files, the
				// third becomes active.
				BaseViewControllerActivate.Invoke(BaseViewControllerGetter.Invoke(DocumentManagerViewGetter.Invoke(this.source.DocumentManager)), Enumerable.Last<BaseDocument>(list));
			}
			catch (Exception ex)
			{
				ErrorReporter.Report(ex, this, e, k, array, list, backstageViewControl, backstageViewControl2);
				// A bare throw rethrows the original exception with its stack trace after
				// reporting.
				throw;
			}
		}
	}
}
