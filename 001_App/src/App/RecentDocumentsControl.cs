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
		private readonly RowSource source;
		private readonly RecentDocumentsPanel recentPanel;
		private readonly FilterSettingsPage settingsPage;
		private readonly RecentTabItem recentTab;
		private readonly RecentTabItem settingsTab;
		private readonly RecentBrowseItem browseItem;
		public RecentDocumentsControl(RowSource e)
		{
			InstanceHolder1423.Call(e, ResourceStrings.DecodeChunk(61492));
			this.source = e;
			Holder110.Invoke(this, (DockStyle)ConstantTable.GetConstant(10696));
			Holder013.Invoke(this, (BorderStyles)ConstantTable.GetConstant(10700));
			SingletonHolder107.Call(this, ConstantTable.GetConstant(10704) != 0);
			InstanceHolder0772.Call(this, ConstantTable.GetConstant(10708) != 0);
			FrostVault.Invoke(Holder1262.Call(this), Holder1002.Invoke(ProfileBuilder.Call(), (PreviewStringId)ConstantTable.GetConstant(10712)));
			InstanceHolder1374.Call(this);
			try
			{
				this.recentPanel = new RecentDocumentsPanel(e);
				Holder110.Invoke(this.recentPanel, (DockStyle)ConstantTable.GetConstant(10716));
				ProgressSizeOptions.Invoke(this.recentPanel, new Size(ConstantTable.GetConstant(10720), ConstantTable.GetConstant(10724)));
				InstanceHolder0893.Invoke(this.recentPanel, new Size(ConstantTable.GetConstant(10728), ConstantTable.GetConstant(10732)));
				InstanceHolder762.Invoke(InstanceHolder662.Call(this), this.recentPanel);
				this.settingsPage = new FilterSettingsPage(e);
				this.recentTab = new RecentTabItem();
				ItemListHolder.Invoke(InstanceHolder192.Invoke(Holder1262.Call(this)), this.recentTab);
				InstanceHolder1366.Call(this, this.recentTab);
				InstanceHolder1075.Invoke(this.recentTab, Sentinel127.Invoke(RowSource.ResourceManager, ResourceStrings.DecodeChunk(64627)));
				ItemImageHolder.Invoke(this.recentTab, InstanceHolder0642.Invoke(Holder128.Call(), ResourceStrings.DecodeChunk(64678)));
				RecentControlContainerItem recentControlContainerItem = new RecentControlContainerItem();
				InstanceHolder412.Invoke(recentControlContainerItem, ConstantTable.GetConstant(10736) != 0);
				RecentControlItemControlContainer recentControlItemControlContainer = new RecentControlItemControlContainer();
				InstanceHolder762.Invoke(InstanceHolder662.Call(this), recentControlItemControlContainer);
				SelfHolder130.Invoke(recentControlContainerItem, recentControlItemControlContainer);
				InstanceHolder762.Invoke(InstanceHolder662.Invoke(Sentinel101.Invoke(recentControlContainerItem)), this.recentPanel);
				ItemListHolder.Invoke(InstanceHolder192.Invoke(TabPanelHolder.Invoke(this.recentTab)), recentControlContainerItem);
				this.settingsTab = new RecentTabItem();
				ItemListHolder.Invoke(InstanceHolder192.Invoke(Holder1262.Call(this)), this.settingsTab);
				InstanceHolder1075.Invoke(this.settingsTab, Sentinel127.Invoke(RowSource.ResourceManager, ResourceStrings.DecodeChunk(64759)));
				ItemImageHolder.Invoke(this.settingsTab, InstanceHolder0642.Invoke(Holder128.Call(), ResourceStrings.DecodeChunk(64826)));
				RecentControlContainerItem recentControlContainerItem2 = new RecentControlContainerItem();
				InstanceHolder412.Invoke(recentControlContainerItem2, ConstantTable.GetConstant(10740) != 0);
				RecentControlItemControlContainer recentControlItemControlContainer2 = new RecentControlItemControlContainer();
				InstanceHolder762.Invoke(InstanceHolder662.Call(this), recentControlItemControlContainer2);
				SelfHolder130.Invoke(recentControlContainerItem2, recentControlItemControlContainer2);
				InstanceHolder762.Invoke(InstanceHolder662.Invoke(Sentinel101.Invoke(recentControlContainerItem2)), this.settingsPage);
				ItemListHolder.Invoke(InstanceHolder192.Invoke(TabPanelHolder.Invoke(this.settingsTab)), recentControlContainerItem2);
				RecentSeparatorItem recentSeparatorItem = new RecentSeparatorItem();
				ItemListHolder.Invoke(InstanceHolder192.Invoke(Holder1262.Call(this)), recentSeparatorItem);
				this.browseItem = new RecentBrowseItem();
				Sentinel113.Invoke(this.browseItem, (DefaultBoolean)ConstantTable.GetConstant(10744));
				InstanceHolder1364.Invoke(this.browseItem, (RecentLabelStyles)ConstantTable.GetConstant(10748));
				InstanceHolder1075.Invoke(this.browseItem, Sentinel127.Invoke(RowSource.ResourceManager, ResourceStrings.DecodeChunk(64899)));
				ItemImageHolder.Invoke(this.browseItem, InstanceHolder0642.Invoke(Holder128.Call(), ResourceStrings.DecodeChunk(64950)));
				ItemClickHolder.Invoke(this.browseItem, new RecentItemEventHandler(this.OnBrowseItemClick));
				ItemListHolder.Invoke(InstanceHolder192.Invoke(Holder1262.Call(this)), this.browseItem);
			}
			finally
			{
				Sentinel056.Call(this);
			}
		}
		private void OnBrowseItemClick(object e, RecentItemEventArgs k)
		{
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
				if (StringArrayLengths.GetLength(array) > ConstantTable.GetConstant(10688))
				{
					InstanceHolder0612.Invoke(InstanceHolder089.Invoke(this.source.MainForm));
					backstageViewControl = BackstageViewCaster.TryCastToBackstageView(InstanceHolder077.Invoke(InstanceHolder089.Invoke(this.source.MainForm)));
					while (backstageViewControl != null && InstanceHolder1145.Invoke(backstageViewControl))
					{
						InstanceHolder111.Call();
					}
				}
				list = this.source.OpenFiles(array, ConstantTable.GetConstant(10692) != 0);
				if (list == null || !Enumerable.Any<BaseDocument>(list))
				{
					InstanceHolder0433.Invoke(InstanceHolder089.Invoke(this.source.MainForm));
					return;
				}
				InstanceHolder0612.Invoke(InstanceHolder089.Invoke(this.source.MainForm));
				backstageViewControl2 = BackstageViewCaster.TryCastToBackstageView(InstanceHolder077.Invoke(InstanceHolder089.Invoke(this.source.MainForm)));
				while (backstageViewControl2 != null && InstanceHolder1145.Invoke(backstageViewControl2))
				{
					InstanceHolder111.Call();
				}
				InstanceHolder1102.Invoke(Holder0022.Invoke(InstanceHolder04.Invoke(this.source.DocumentManager)), Enumerable.Last<BaseDocument>(list));
			}
			catch (Exception ex)
			{
				ErrorReporter.Report(ex, this, e, k, array, list, backstageViewControl, backstageViewControl2);
				throw;
			}
		}
	}
}
