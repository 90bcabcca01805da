using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Text;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;

namespace App
{
    // Proxies of the file list (BandedGridPanel).
    internal sealed class ChannelMapper { internal static GridMenuType Invoke(PopupMenuShowingEventArgs e) { return e.MenuType; } }
    internal sealed class InstanceHolder045 { internal static GridHitInfo Invoke(PopupMenuShowingEventArgs e) { return e.HitInfo; } }
    internal sealed class InstanceHolder702 { internal static GridColumn Invoke(GridHitInfo hitInfo) { return hitInfo.Column; } }
    internal sealed class SingletonHolder037 { internal static bool Call(GridColumn column) { return Equals(column, null); } }
    internal sealed class SingletonHolder110 { internal static void Invoke(PopupMenuShowingEventArgs e, bool value) { e.Allow = value; } }
    internal sealed class ChannelInvoker { internal static bool Invoke(GridHitInfo hitInfo) { return hitInfo.InDataRow; } }
    internal sealed class MenuItemCheck { internal static bool Invoke(DXMenuItem item) { return item.Visible; } }
    internal sealed class Holder004 { internal static void Invoke(DXMenuItem item, bool value) { item.BeginGroup = value; } }
    internal sealed class MenuArgsAccessor { internal static GridViewMenu Invoke(PopupMenuShowingEventArgs e) { return e.Menu; } }
    internal sealed class ClockProvider { internal static DXMenuItemCollection Invoke(DXPopupMenu menu) { return menu.Items; } }
    internal sealed class InstanceHolder0684 { internal static int Invoke(DXMenuItemCollection items) { return items.Count; } }
    internal sealed class InstanceHolder0072 { internal static int Invoke(DXMenuItemCollection items, DXMenuItem item) { items.Add(item); return items.IndexOf(item); } }
    internal sealed class UnboundTypeAccessor { internal static UnboundColumnType Invoke(GridColumn column) { return column.UnboundType; } }
    internal sealed class Holder042 { internal static GridColumn Invoke(ColumnView view) { return view.FocusedColumn; } }
    internal sealed class ViewColumnAccessor { internal static GridColumn Invoke(ColumnView view) { return view.FocusedColumn; } }
    internal sealed class InstanceHolder162 { internal static OptionsColumn Invoke(GridColumn column) { return column.OptionsColumn; } }
    internal sealed class InstanceHolder1344 { internal static bool Invoke(ColumnView view, int rowHandle) { return view.IsDataRow(rowHandle); } }
    internal sealed class RequestGateway { internal static int Invoke(RowHeightEventArgs e) { return e.RowHandle; } }
    internal sealed class ConstantHolder02 { internal static void Invoke(RowHeightEventArgs e, int height) { e.RowHeight = height; } }
    internal sealed class ProfileInvoker { internal static DataRow Invoke(ColumnView view, int rowHandle) { return view.GetDataRow(rowHandle); } }
    internal sealed class InstanceHolder1005 { internal static GridViewInfo Invoke(GridView view) { return view.GetViewInfo(); } }
    internal sealed class InstanceHolder1332 { internal static Graphics Invoke(Control control) { return control.CreateGraphics(); } }
    internal sealed class PreviewAppearanceAccessor { internal static AppearanceObject Invoke(GridView view) { return view.Appearance.Preview; } }
    internal sealed class InstanceHolder083 { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.Preview; } internal static AppearanceObject Invoke(AppearanceObject appearance) { return appearance; } }
    internal sealed class TextCalculatorProvider { internal static StringPainter Call() { return StringPainter.Default; } }
    internal sealed class InstanceHolder1182 { internal static StringInfo Invoke(StringPainter painter, Graphics graphics, AppearanceObject appearance, string text, int maxWidth) { return painter.Calculate(graphics, appearance, text, maxWidth); } }
    internal sealed class LedgerRegistry { internal static int Invoke(GridViewInfo viewInfo) { return viewInfo.PreviewIndent; } }
    internal sealed class BoundsAccessor { internal static Rectangle Invoke(StringInfo info) { return info.Bounds; } }
    internal sealed class DefaultHolder109 { internal static int Call(ref Rectangle bounds) { return bounds.Height; } }
    internal sealed class PreviewTextSetter { internal static void Invoke(CalcPreviewTextEventArgs e, string text) { e.PreviewText = text; } }

    internal sealed class InstanceHolder742 { internal static int[] Invoke(ColumnView view) { return view.GetSelectedRows(); } }
    internal sealed class Sentinel100 { internal static int Invoke(ColumnView view) { return view.FocusedRowHandle; } }
    internal sealed class DefaultHolder110 { internal static SplashScreenManager Call(Control parent, Type formType, bool useFadeIn, bool useFadeOut, ParentType parentType) { return new SplashScreenManager((Form)null, formType, useFadeIn, useFadeOut); } }
    internal sealed class Holder0422 { internal static void Invoke(SplashScreenManager manager) { manager.ShowWaitForm(); } }
    internal sealed class InstanceHolder0813 { internal static void Invoke(SplashScreenManager manager) { manager.CloseWaitForm(); } }
    internal sealed class DataTableFactory { internal static List<DataRow> Call() { return new List<DataRow>(); } }
    internal sealed class RowCollector { internal static void Invoke(List<DataRow> rows, DataRow row) { rows.Add(row); } }
    internal sealed class InstanceHolder11 { internal static List<DataRow>.Enumerator Invoke(List<DataRow> rows) { return rows.GetEnumerator(); } }
    internal sealed class InstanceHolder0393 { internal static bool Call(ref List<DataRow>.Enumerator enumerator) { return enumerator.MoveNext(); } }
    internal sealed class InstanceHolder0874 { internal static DataRow Call(ref List<DataRow>.Enumerator enumerator) { return enumerator.Current; } }
    internal sealed class Holder120 { internal static void Invoke(BaseView view) { view.RefreshData(); } }
    internal sealed class InstanceHolder1232 { internal static void Invoke(BaseView view, UserLookAndFeel lookAndFeel) { view.Invalidate(); } }

    internal sealed class InstanceHolder027 { internal static ActiveLookAndFeelStyle Invoke(UserLookAndFeel lookAndFeel) { return lookAndFeel.ActiveStyle; } }
    internal sealed class InstanceHolder1235
    {
        internal static Skin Call(UserLookAndFeel lookAndFeel) { return RibbonSkins.GetSkin(lookAndFeel); }
        internal static Skin Get(UserLookAndFeel lookAndFeel) { return RibbonSkins.GetSkin(lookAndFeel); }
    }
    internal sealed class Holder030
    {
        internal static Skin Call(UserLookAndFeel lookAndFeel) { return CommonSkins.GetSkin(lookAndFeel); }
        internal static Skin Get(UserLookAndFeel lookAndFeel) { return CommonSkins.GetSkin(lookAndFeel); }
    }
    internal sealed class Holder054 { internal static SkinElement Invoke(Skin skin, string name) { return skin[name]; } }
    internal sealed class ElementColorAccessor { internal static SkinColor Invoke(SkinElement element) { return element.Color; } }
    internal sealed class XenonHolder { internal static Color Invoke(SkinColor color) { return color.BackColor; } }
    internal sealed class ColorCheck { internal static bool Call(ref Color color) { return color.IsSystemColor; } }
    internal sealed class InstanceHolder1112 { internal static Color Invoke(Skin skin, Color color) { return skin.GetSystemColor(color); } }
    internal sealed class Holder0042
    {
        internal static int Call(ref Color color) { return color.A; }
        internal static int Get(ref Color color) { return color.A; }
    }
    internal sealed class SingletonHolder047
    {
        internal static AppearanceDefault Call() { return new AppearanceDefault(); }
        internal static AppearanceDefault Get() { return new AppearanceDefault(); }
    }
    internal sealed class IrisHolder { internal static AppearanceDefault Invoke(SkinElement element, AppearanceDefault appearance, UserLookAndFeel lookAndFeel) { element.Apply(appearance, lookAndFeel); return appearance; } }
    internal sealed class Holder088 { internal static AppearanceDefault Call(UserLookAndFeel lookAndFeel, AppearanceDefault appearance, Form form) { return appearance; } }
    internal sealed class Holder041 { internal static Color Invoke(AppearanceDefault appearance) { return appearance.BackColor; } }
    internal sealed class SelfHolder124 { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.Empty; } }
    internal sealed class InstanceHolder0133 { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.GroupRow; } }
    internal sealed class InstanceHolder0232 { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.FocusedRow; } }
    internal sealed class InstanceHolder1293 { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.SelectedRow; } }
    internal sealed class Holder1202 { internal static Color Invoke(AppearanceObject appearance) { return appearance.BackColor; } }
    internal sealed class SelfHolder71 { internal static Color Invoke(AppearanceObject appearance) { return appearance.BackColor; } }
    internal sealed class ProfileRegistry { internal static void Invoke(Control control, Color color) { control.BackColor = color; } }
    internal sealed class TileBarAppearanceAccessor { internal static TileItemAppearances Invoke(TileControl tileBar) { return tileBar.AppearanceItem; } }
    internal sealed class TileAppearanceGetter { internal static TileItemAppearances Invoke(TileControl tileBar) { return tileBar.AppearanceItem; } }
    internal sealed class InstanceHolder1416 { internal static AppearanceObject Invoke(TileItemAppearances appearances) { return appearances.Normal; } }
    internal sealed class InstanceHolder1325 { internal static Color Invoke(AppearanceDefault appearance) { return appearance.ForeColor; } }
    internal sealed class MetricReader { internal static void Invoke(AppearanceDefault appearance, Color color) { appearance.ForeColor = color; } }
    internal sealed class SkinColorAccessor { internal static SkinColors Invoke(Skin skin) { return skin.Colors; } }
    internal sealed class Sentinel033 { internal static Color Invoke(SkinColors colors, string name) { return colors.GetColor(name); } }
    internal sealed class InstanceHolder80 { internal static Color Invoke(SkinColors colors, string name, Color defaultColor) { return colors.GetColor(name, defaultColor); } }
    internal sealed class Holder0342 { internal static Color Invoke(SkinElement element, ObjectState state) { return element.GetForeColor(state); } }
    internal sealed class ColorShift { internal static Color Call(int alpha, Color color) { return Color.FromArgb(alpha, color); } }
    internal sealed class SingletonHolder044 { internal static AppearanceObject Invoke(TileControl tileBar) { return tileBar.AppearanceGroupText; } }
    internal sealed class MetricHandler { internal static AppearanceObject Invoke(TileControl tileBar) { return tileBar.AppearanceText; } }

    internal sealed class InstanceHolder20 { internal static void Invoke(INotifyCollectionChanged collection, NotifyCollectionChangedEventHandler handler) { collection.CollectionChanged += handler; } }
    internal sealed class ToolTipControllerFactory { internal static ToolTipController Call() { return new ToolTipController(); } }
    internal sealed class InstanceHolder0692 { internal static void Invoke(ToolTipController toolTips, bool value) { toolTips.AllowHtmlText = value; } }
    internal sealed class SingletonHolder099 { internal static void Invoke(ToolTipController toolTips, bool value) { toolTips.AutoPopDelayEnabled = value; } }
    internal sealed class InstanceHolder342 { internal static void Invoke(ToolTipController toolTips, DefaultBoolean value) { toolTips.CloseOnClick = value; } }
    internal sealed class ToolTipSetter { internal static void Invoke(ToolTipController toolTips, bool value) { toolTips.KeepWhileHovered = value; } }
    internal sealed class InstanceHolder542 { internal static void Invoke(ToolTipController toolTips, bool value) { toolTips.Rounded = value; } }
    internal sealed class InstanceHolder125 { internal static void Invoke(ToolTipController toolTips, int value) { toolTips.RoundRadius = value; } }
    internal sealed class InstanceHolder0683 { internal static void Invoke(ToolTipController toolTips, ToolTipStyle value) { toolTips.ToolTipStyle = value; } }
    internal sealed class Holder142 { internal static void Invoke(ToolTipController toolTips, ToolTipType value) { toolTips.ToolTipType = value; } }
    internal sealed class AspenCarrier { internal static void Invoke(ToolTipController toolTips, int value) { toolTips.InitialDelay = value; } }
    internal sealed class SingletonHolder002 { internal static void Invoke(ToolTipController toolTips, int value) { toolTips.AutoPopDelay = value; } }
    internal sealed class InstanceHolder81 { internal static void Invoke(ToolTipController toolTips, int value) { toolTips.ReshowDelay = value; } }
    internal sealed class ToolTipEventBinder { internal static void Invoke(ToolTipController toolTips, ToolTipControllerGetActiveObjectInfoEventHandler handler) { toolTips.GetActiveObjectInfo += handler; } }
    internal sealed class InstanceHolder0462 { internal static GridControl Call() { return new GridControl(); } }
    internal sealed class SingletonHolder139 { internal static void Invoke(GridControl grid, DefaultBoolean value) { grid.UseEmbeddedNavigator = value == DefaultBoolean.True; } }
    internal sealed class RequestReader { internal static void Invoke(GridControl grid, bool value) { grid.ShowOnlyPredefinedDetails = value; } }
    internal sealed class SingletonHolder096 { internal static void Invoke(GridControl grid, ToolTipController toolTips) { grid.ToolTipController = toolTips; } }
    internal sealed class GulchVault { internal static void Invoke(BaseView view, GridControl grid) { view.GridControl = grid; } }
    internal sealed class AppearanceGetter { internal static GridViewAppearances Invoke(GridView view) { return view.Appearance; } }
    internal sealed class BehaviorOptionsGetter
    {
        internal static GridOptionsBehavior Invoke(GridView view) { return view.OptionsBehavior; }
        internal static GridOptionsBehavior Invoke(AdvBandedGridView view) { return view.OptionsBehavior; }
    }
    internal sealed class BehaviorSetter1 { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowDeleteRows = value; } }
    internal sealed class BehaviorSetter2 { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowFixedGroups = value; } }
    internal sealed class BehaviorSetter3 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AllowPartialGroups = value; } }
    internal sealed class BehaviorSetter4 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AllowPartialRedrawOnScrolling = value; } }
    internal sealed class CustomizationSetter1 { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowColumnMRUFilterList = value; } }
    internal sealed class CustomizationSetter2 { internal static void Invoke(GridOptionsFilter options, bool value) { options.UseNewCustomFilterDialog = value; } }
    internal sealed class FindSetter1 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowCloseButton = value; } }
    internal sealed class FindSetter2 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowFindButton = value; } }
    internal sealed class OptionsGetterB { internal static GridOptionsMenu Invoke(GridView view) { return view.OptionsMenu; } }
    internal sealed class OptionSetterB4 { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowAddNewSummaryItem = value; } }
    internal sealed class OptionSetterB7 { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowSplitItem = value; } }
    internal sealed class OptionSetterC2 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowBandResizing = value; } }
    internal sealed class OptionSetterC5 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowColumnResizing = value; } }
    internal sealed class OptionsGetterD { internal static GridOptionsSelection Invoke(GridView view) { return view.OptionsSelection; } }
    internal sealed class OptionSetterD2 { internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceFocusedRow = value; } }
    internal sealed class ViewOptionSetter6 { internal static void Invoke(GridOptionsView options, bool value) { options.ColumnAutoWidth = value; } }
    internal sealed class ViewOptionSetter25 { internal static void Invoke(GridOptionsView options, bool value) { options.ShowPreview = value; } }
    internal sealed class ColumnsGetter { internal static GridColumnCollection Invoke(ColumnView view) { return view.Columns; } }
    internal sealed class ColumnIntSetter1 { internal static void Invoke(BandedGridColumn column, int value) { column.RowIndex = value; } }
    internal sealed class ColumnIntSetter2 { internal static void Invoke(BandedGridColumn column, int value) { column.ColVIndex = value; } }
    internal sealed class ColumnIntSetter3 { internal static void Invoke(GridColumn column, int value) { column.SortIndex = value; } }
    internal sealed class InstanceHolder096 { internal static void Invoke(GridColumn column, ColumnSortOrder order) { column.SortOrder = order; } }
    internal sealed class LagoonVault { internal static FormatInfo Invoke(GridColumn column) { return column.DisplayFormat; } }
    internal sealed class Sentinel062 { internal static RepositoryItemPictureEdit Call() { return new RepositoryItemPictureEdit(); } }
    internal sealed class Holder092 { internal static void Invoke(GridColumn column, object editor) { column.ColumnEdit = editor; } }
    internal sealed class RatingEditFactory { internal static RepositoryItemRatingControl Call() { return new RepositoryItemRatingControl(); } }
    internal sealed class InstanceHolder051 { internal static void Invoke(RepositoryItemRatingControl editor, EditValueChangedFiringMode mode) { editor.EditValueChangedFiringMode = mode; } }
    internal sealed class SelfHolder03 { internal static void Invoke(RepositoryItemRatingControl editor, EventHandler handler) { editor.EditValueChanged += handler; } }
    internal sealed class InstanceHolder842 { internal static void Invoke(ColumnView view, EventHandler handler) { view.ShownEditor += handler; } }
    internal sealed class InstanceHolder073 { internal static void Invoke(ColumnView view, CustomColumnDataEventHandler handler) { view.CustomUnboundColumnData += handler; } }
    internal sealed class InstanceHolder018 { internal static void Invoke(GridView view, RowObjectCustomDrawEventHandler handler) { view.CustomDrawRowPreview += handler; } }
    internal sealed class TokenCodec { internal static void Invoke(ColumnView view, SelectionChangedEventHandler handler) { view.SelectionChanged += handler; } }
    internal sealed class InstanceHolder1014 { internal static void Invoke(ColumnView view, FocusedRowChangedEventHandler handler) { view.FocusedRowChanged += handler; } }
    internal sealed class InstanceHolder0363 { internal static void Invoke(GridView view, PopupMenuShowingEventHandler handler) { view.PopupMenuShowing += handler; } }
    internal sealed class Sentinel065 { internal static void Invoke(BaseView view, MouseEventHandler handler) { view.MouseDown += handler; } }
    internal sealed class Holder131 { internal static void Invoke(BaseView view, EventHandler handler) { view.Click += handler; } }
    internal sealed class InstanceHolder0724 { internal static ViewRepositoryCollection Invoke(GridControl grid) { return grid.ViewCollection; } }
    internal sealed class ViewRepositoryBinder { internal static void Invoke(ViewRepositoryCollection views, BaseView[] items) { views.AddRange(items); } }
    internal sealed class SessionTracker { internal static void Invoke(GridControl grid, BaseView view) { grid.MainView = view; } }
    internal sealed class InstanceHolder302 { internal static void Invoke(Control control, DragEventHandler handler) { control.DragOver += handler; } }
    internal sealed class ProfileCodec { internal static void Invoke(Control control, DragEventHandler handler) { control.DragDrop += handler; } }
    internal sealed class DataSourceSetter { internal static void Invoke(GridControl grid, object dataSource) { grid.DataSource = dataSource; } }
    internal sealed class InstanceHolder1403 { internal static SearchControl Call() { return new SearchControl(); } }
    internal sealed class OxbowVault { internal static void Invoke(SearchControl search, GridControl grid) { search.Client = grid; } }
    internal sealed class SearchOwnerSetter { internal static void Invoke(Control control, Control parent) { control.Parent = parent; } }
    internal sealed class SelfHolder12 { internal static void Invoke(SearchControl search, QueryIsSearchColumnEventHandler handler) { search.QueryIsSearchColumn += handler; } }
    internal sealed class Sentinel086 { internal static TileBar Call() { return new TileBar(); } }
    internal sealed class MyrtleCarrier { internal static void Invoke(TileControl tileBar, bool value) { tileBar.AllowDrag = value; } }
    internal sealed class Holder127 { internal static void Invoke(TileControl tileBar, bool value) { tileBar.AllowDragTilesBetweenGroups = value; } }
    internal sealed class InstanceHolder1362 { internal static void Invoke(TileControl tileBar, bool value) { tileBar.AllowSelectedItem = value; } }
    internal sealed class Holder102 { internal static void Invoke(TileControl tileBar, bool value) { tileBar.ShowGroupText = value; } }
    internal sealed class InstanceHolder071 { internal static void Invoke(TileControl tileBar, DefaultBoolean value) { tileBar.AllowGlyphSkinning = value; } }
    internal sealed class SelfHolder13 { internal static AppearanceOptions Invoke(AppearanceObject appearance) { return appearance.Options; } }
    internal sealed class LedgerBuilder { internal static void Invoke(TileControl tileBar, bool value) { tileBar.ShowText = value; } }
    internal sealed class TileHorzAlignmentSetter { internal static void Invoke(TileControl tileBar, HorzAlignment value) { tileBar.HorizontalContentAlignment = value; } }
    internal sealed class TileCheckModeSetter { internal static void Invoke(TileControl tileBar, TileItemCheckMode value) { tileBar.ItemCheckMode = value; } }
    internal sealed class InstanceHolder1234 { internal static void Invoke(Control control, System.Windows.Forms.Padding padding) { control.Padding = padding; } }
    internal sealed class TileScrollModeSetter { internal static void Invoke(TileControl tileBar, TileControlScrollMode value) { tileBar.ScrollMode = value; } }
    internal sealed class TileVertAlignmentSetter { internal static void Invoke(TileControl tileBar, VertAlignment value) { tileBar.VerticalContentAlignment = value; } }
    internal sealed class TileIntSetter1 { internal static void Invoke(TileControl tileBar, int value) { tileBar.IndentBetweenGroups = value; } }
    internal sealed class TileIntSetter2 { internal static void Invoke(TileControl tileBar, int value) { tileBar.IndentBetweenItems = value; } }
    internal sealed class TileBarGroupFactory { internal static TileBarGroup Call() { return new TileBarGroup(); } }
    internal sealed class InstanceHolder0563 { internal static void Invoke(TileGroup group, string text) { group.Text = text; } }
    internal sealed class ConstantHolder08 { internal static TileGroupCollection Invoke(TileControl tileBar) { return tileBar.Groups; } }
    internal sealed class ColeVault { internal static void Invoke(TileGroupCollection groups, TileGroup group) { groups.Add(group); } }
    internal sealed class TileItemClickBinder { internal static void Invoke(TileControl tileBar, TileItemClickEventHandler handler) { tileBar.ItemClick += handler; } }
    internal sealed class InstanceHolder1305 { internal static void Invoke(TileControl tileBar, TileItemClickEventHandler handler) { tileBar.ItemRightClick += handler; } }
    internal sealed class Holder105 { internal static DXMenuItem Call() { return new DXMenuItem(); } }
    internal sealed class BeaconHolder { internal static void Invoke(DXMenuItem item, string caption) { item.Caption = caption; } }
    internal sealed class MenuImageSetter { internal static void Invoke(DXMenuItem item, Image image) { item.Image = image; } }
    internal sealed class MenuLargeImageSetter { internal static void Invoke(DXMenuItem item, Image image) { item.ImageOptionsImage = image; } }
    internal sealed class MenuClickBinder { internal static void Invoke(DXMenuItem item, EventHandler handler) { item.Click += handler; } }
    internal sealed class ButtonPanelFactory { internal static WindowsUIButtonPanel Call() { return new WindowsUIButtonPanel(); } }
    internal sealed class PanelFlagSetter { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.UseButtonBackgroundImages = value; } }
    internal sealed class InstanceHolder57 { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.AllowGlyphSkinning = value; } }
    internal sealed class InstanceHolder1405 { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.AllowHtmlDraw = value; } }
    internal sealed class InstanceHolder1126 { internal static void Invoke(WindowsUIButtonPanel panel, ContentAlignment value) { panel.ContentAlignment = value; } }
    internal sealed class InstanceHolder015 { internal static void Invoke(WindowsUIButtonPanel panel, Orientation value) { panel.Orientation = value; } }
    internal sealed class Holder0162 { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.UseSkinIndents = value; } }
    internal sealed class InstanceHolder83 { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.EnableImageTransparency = value; } }
    internal sealed class InstanceHolder1114 { internal static ButtonsPanelControlAppearances Invoke(WindowsUIButtonPanel panel) { return panel.AppearanceButton; } }
    internal sealed class OutcropVault { internal static AppearanceObject Invoke(ButtonsPanelControlAppearances appearances) { return appearances.Normal; } }
    internal sealed class InstanceHolder0792 { internal static AppearanceObject Invoke(ButtonsPanelControlAppearances appearances) { return appearances.Hovered; } }
    internal sealed class PanelAppearanceGetter { internal static AppearanceObject Invoke(ButtonsPanelControlAppearances appearances) { return appearances.Pressed; } }
    internal sealed class Holder039 { internal static Color Call(int red, int green, int blue) { return Color.FromArgb(red, green, blue); } }
    internal sealed class Holder0622 { internal static void Invoke(AppearanceOptions options, bool value) { options.UseBackColor = value; } }
    internal sealed class Sentinel061 { internal static void Invoke(AppearanceOptions options, bool value) { options.UseForeColor = value; } }
    internal sealed class ConstantHolder15 { internal static WindowsUIButton Call() { return new WindowsUIButton(); } }
    internal sealed class Holder0632 { internal static void Invoke(WindowsUIButton button, ButtonStyle style) { button.Style = style; } }
    internal sealed class InstanceHolder492 { internal static void Invoke(BaseButton button, string caption) { button.Caption = caption; } }
    internal sealed class Holder138 { internal static void Invoke(BaseButton button, Image image) { button.Image = image; } }
    internal sealed class PineHolder { internal static void Invoke(WindowsUIButton button, EventHandler handler) { button.Click += handler; } }
    internal sealed class SingletonHolder028 { internal static WindowsUIButtonCollection Invoke(WindowsUIButtonPanel panel) { return panel.Buttons; } }
    internal sealed class ItemVisibilityChecker { internal static bool Invoke(WindowsUIButtonCollection buttons, BaseButton button) { buttons.Add(button); return true; } }
    internal sealed class ButtonCreator { internal static WindowsUISeparator Call() { return new WindowsUISeparator(); } }
    internal sealed class LayoutVisibilitySetter { internal static void Invoke(LayoutControlItem item, LayoutVisibility visibility) { item.Visibility = visibility; } }
    internal sealed class InternalHolder139 { internal static Delegate Call(Delegate first, Delegate second) { return Delegate.Combine(first, second); } }
    internal sealed class GridLoadedChecker { internal static bool Invoke(GridControl grid) { grid.CreateControl(); return grid.Created; } }
    internal sealed class ColumnOptionSetterG { internal static void Invoke(OptionsColumn options, bool value) { options.FixedWidth = value; } }
    internal sealed class ColumnOptionSetterI { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowHtmlDraw = value; } }
    internal sealed class ColumnOptionSetterL { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.ShowCaptionInHeader = value; } }
    internal sealed class FilterOptionSetter { internal static void Invoke(OptionsColumnFilter options, bool value) { options.AllowAutoFilter = value; } }
    internal sealed class InstanceHolder1042 { internal static AppearanceOptions Invoke(AppearanceObject appearance) { return appearance.Options; } }
    internal sealed class ColumnOptionSetterB { internal static void Invoke(OptionsColumn options, bool value) { options.AllowMove = value; }  internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowSort = value; } }
    internal sealed class ButtonChecker { internal static bool Invoke(BaseButton button) { return button.Visible; } }
    internal sealed class InstanceHolder1103 { internal static int Invoke(WindowsUIButtonCollection buttons, BaseButton button) { return buttons.IndexOf(button); } }
    internal sealed class InstanceHolder0052 { internal static object Invoke(ITileItem item) { return item.Tag; } }
    internal sealed class InstanceHolder1035 { internal static object Invoke(TileItemViewInfo info) { return info.Item; } }
}
