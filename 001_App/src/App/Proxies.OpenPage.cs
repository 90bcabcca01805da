using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting.Localization;

namespace App
{
    // The proxies of the backstage Open page (RecentDocumentsControl).
    internal sealed class SingletonHolder107 { internal static void Call(RecentItemControl control, bool value) { control.ShowTitle = value; } }
    internal sealed class InstanceHolder0772 { internal static void Call(RecentItemControl control, bool value) { control.ShowSplitter = value; } }
    internal sealed class Holder1262 { internal static RecentPanel Call(RecentItemControl control) { return control.MainPanel; } }
    internal sealed class FrostVault { internal static void Invoke(RecentPanel panel, string caption) { panel.Caption = caption; } }
    internal sealed class ProfileBuilder { internal static PreviewLocalizer Call() { return PreviewLocalizer.Active; } }
    internal sealed class Holder1002 { internal static string Invoke(PreviewLocalizer localizer, PreviewStringId id) { return localizer.GetLocalizedString(id); } }
    internal sealed class InstanceHolder192 { internal static RecentItemCollection Invoke(RecentPanel panel) { return panel.Items; } }
    internal sealed class ItemListHolder { internal static void Invoke(RecentItemCollection items, RecentItemBase item) { items.Add(item); } }
    internal sealed class InstanceHolder1366 { internal static void Call(RecentItemControl control, RecentTabItem tab) { control.SelectedTab = tab; } }
    internal sealed class InstanceHolder1075 { internal static void Invoke(RecentItemBase item, string caption) { item.Caption = caption; } }
    internal sealed class ItemImageHolder { internal static void Invoke(RecentItemBase item, Image image) { item.Glyph = image; } }
    internal sealed class InstanceHolder412 { internal static void Invoke(RecentControlContainerItem item, bool value) { item.FillSpace = value; } }
    internal sealed class SelfHolder130 { internal static void Invoke(RecentControlContainerItem item, RecentControlItemControlContainer container) { item.ControlContainer = container; } }
    internal sealed class Sentinel101 { internal static RecentControlItemControlContainer Invoke(RecentControlContainerItem item) { return item.ControlContainer; } }
    internal sealed class TabPanelHolder { internal static RecentPanel Invoke(RecentTabItem tab) { return tab.TabPanel; } }
    internal sealed class Sentinel113 { internal static void Invoke(RecentBrowseItem item, DefaultBoolean value) { item.ShowDescription = value; } }
    internal sealed class InstanceHolder1364 { internal static void Invoke(RecentBrowseItem item, RecentLabelStyles style) { item.LabelStyle = style; } }
    internal sealed class ItemClickHolder { internal static void Invoke(RecentItemBase item, RecentItemEventHandler handler) { item.ItemClick += handler; } }
    internal sealed class InstanceHolder077 { internal static object Invoke(RibbonControl ribbon) { return ribbon.ApplicationButtonDropDownControl; } }
    internal sealed class InstanceHolder111 { internal static void Call() { Application.DoEvents(); } }
    internal sealed class InstanceHolder0433 { internal static void Invoke(RibbonControl ribbon) { ribbon.ShowApplicationButtonContentControl(); } }
}
