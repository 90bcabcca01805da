using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting.Localization;

namespace App
{
    // The proxies of the backstage Open page (RecentDocumentsControl).
    internal sealed class RecentItemControlShowTitleSetter { internal static void Call(RecentItemControl control, bool value) { control.ShowTitle = value; } }
    internal sealed class RecentItemControlShowSplitterSetter { internal static void Call(RecentItemControl control, bool value) { control.ShowSplitter = value; } }
    internal sealed class RecentItemControlMainPanelGetter { internal static RecentPanel Call(RecentItemControl control) { return control.MainPanel; } }
    internal sealed class RecentPanelCaptionSetter { internal static void Invoke(RecentPanel panel, string caption) { panel.Caption = caption; } }
    internal sealed class PreviewLocalizerActiveGetter { internal static PreviewLocalizer Call() { return PreviewLocalizer.Active; } }
    internal sealed class PreviewLocalizerGetLocalizedString { internal static string Invoke(PreviewLocalizer localizer, PreviewStringId id) { return localizer.GetLocalizedString(id); } }
    internal sealed class RecentPanelItemsGetter { internal static RecentItemCollection Invoke(RecentPanel panel) { return panel.Items; } }
    internal sealed class RecentItemCollectionAdd { internal static void Invoke(RecentItemCollection items, RecentItemBase item) { items.Add(item); } }
    internal sealed class RecentItemControlSelectedTabSetter { internal static void Call(RecentItemControl control, RecentTabItem tab) { control.SelectedTab = tab; } }
    internal sealed class RecentItemBaseCaptionSetter { internal static void Invoke(RecentItemBase item, string caption) { item.Caption = caption; } }
    internal sealed class RecentItemBaseGlyphSetter { internal static void Invoke(RecentItemBase item, Image image) { item.Glyph = image; } }
    internal sealed class RecentControlContainerItemFillSpaceSetter { internal static void Invoke(RecentControlContainerItem item, bool value) { item.FillSpace = value; } }
    internal sealed class RecentControlContainerItemControlContainerSetter { internal static void Invoke(RecentControlContainerItem item, RecentControlItemControlContainer container) { item.ControlContainer = container; } }
    internal sealed class RecentControlContainerItemControlContainerGetter { internal static RecentControlItemControlContainer Invoke(RecentControlContainerItem item) { return item.ControlContainer; } }
    internal sealed class RecentTabItemTabPanelGetter { internal static RecentPanel Invoke(RecentTabItem tab) { return tab.TabPanel; } }
    internal sealed class RecentBrowseItemShowDescriptionSetter { internal static void Invoke(RecentBrowseItem item, DefaultBoolean value) { item.ShowDescription = value; } }
    internal sealed class RecentBrowseItemLabelStyleSetter { internal static void Invoke(RecentBrowseItem item, RecentLabelStyles style) { item.LabelStyle = style; } }
    internal sealed class RecentItemBaseItemClickSubscriber { internal static void Invoke(RecentItemBase item, RecentItemEventHandler handler) { item.ItemClick += handler; } }
    internal sealed class RibbonControlApplicationButtonDropDownControlGetter { internal static object Invoke(RibbonControl ribbon) { return ribbon.ApplicationButtonDropDownControl; } }
    internal sealed class ApplicationDoEvents { internal static void Call() { Application.DoEvents(); } }
    internal sealed class RibbonControlShowApplicationButtonContentControl { internal static void Invoke(RibbonControl ribbon) { ribbon.ShowApplicationButtonContentControl(); } }
}
