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
    internal sealed class PopupMenuShowingEventArgsMenuTypeGetter { internal static GridMenuType Invoke(PopupMenuShowingEventArgs e) { return e.MenuType; } }
    internal sealed class PopupMenuShowingEventArgsHitInfoGetter { internal static GridHitInfo Invoke(PopupMenuShowingEventArgs e) { return e.HitInfo; } }
    internal sealed class GridColumnIsNull { internal static bool Call(GridColumn column) { return Equals(column, null); } }
    internal sealed class PopupMenuShowingEventArgsAllowSetter { internal static void Invoke(PopupMenuShowingEventArgs e, bool value) { e.Allow = value; } }
    internal sealed class GridHitInfoInDataRowGetter { internal static bool Invoke(GridHitInfo hitInfo) { return hitInfo.InDataRow; } }
    internal sealed class DXMenuItemVisibleGetter { internal static bool Invoke(DXMenuItem item) { return item.Visible; } }
    internal sealed class DXMenuItemBeginGroupSetter { internal static void Invoke(DXMenuItem item, bool value) { item.BeginGroup = value; } }
    internal sealed class DXPopupMenuItemsGetter { internal static DXMenuItemCollection Invoke(DXPopupMenu menu) { return menu.Items; } }
    internal sealed class DXMenuItemCollectionCountGetter { internal static int Invoke(DXMenuItemCollection items) { return items.Count; } }
    internal sealed class DXMenuItemCollectionAdd { internal static int Invoke(DXMenuItemCollection items, DXMenuItem item) { items.Add(item); return items.IndexOf(item); } }
    internal sealed class ColumnViewIsDataRow { internal static bool Invoke(ColumnView view, int rowHandle) { return view.IsDataRow(rowHandle); } }
    internal sealed class RowHeightEventArgsRowHandleGetter { internal static int Invoke(RowHeightEventArgs e) { return e.RowHandle; } }
    internal sealed class RowHeightEventArgsRowHeightSetter { internal static void Invoke(RowHeightEventArgs e, int height) { e.RowHeight = height; } }
    internal sealed class ColumnViewGetDataRow { internal static DataRow Invoke(ColumnView view, int rowHandle) { return view.GetDataRow(rowHandle); } }
    internal sealed class GridViewGetViewInfo { internal static GridViewInfo Invoke(GridView view) { return view.GetViewInfo(); } }
    internal sealed class ControlCreateGraphics { internal static Graphics Invoke(Control control) { return control.CreateGraphics(); } }
    internal sealed class GridViewAppearancePreviewGetter { internal static AppearanceObject Invoke(GridView view) { return view.Appearance.Preview; } }
    internal sealed class PreviewAppearanceGetter { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.Preview; } internal static AppearanceObject Invoke(AppearanceObject appearance) { return appearance; } }
    internal sealed class StringPainterDefaultGetter { internal static StringPainter Call() { return StringPainter.Default; } }
    internal sealed class StringPainterCalculate { internal static StringInfo Invoke(StringPainter painter, Graphics graphics, AppearanceObject appearance, string text, int maxWidth) { return painter.Calculate(graphics, appearance, text, maxWidth); } }
    internal sealed class GridViewInfoPreviewIndentGetter { internal static int Invoke(GridViewInfo viewInfo) { return viewInfo.PreviewIndent; } }
    internal sealed class StringInfoBoundsGetter { internal static Rectangle Invoke(StringInfo info) { return info.Bounds; } }
    internal sealed class RectangleHeightGetter { internal static int Call(ref Rectangle bounds) { return bounds.Height; } }
    internal sealed class CalcPreviewTextEventArgsPreviewTextSetter { internal static void Invoke(CalcPreviewTextEventArgs e, string text) { e.PreviewText = text; } }

    internal sealed class ColumnViewGetSelectedRows { internal static int[] Invoke(ColumnView view) { return view.GetSelectedRows(); } }
    internal sealed class ColumnViewFocusedRowHandleGetter { internal static int Invoke(ColumnView view) { return view.FocusedRowHandle; } }
    internal sealed class SplashScreenManagerFactory
    {
        internal static SplashScreenManager Call(Control parent, Type formType, bool useFadeIn, bool useFadeOut, ParentType parentType) { return new SplashScreenManager((Form)null, formType, useFadeIn, useFadeOut); }
        internal static SplashScreenManager Invoke(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut) { return new SplashScreenManager(parentForm, formType, useFadeIn, useFadeOut); }
    }
    internal sealed class SplashScreenManagerShowWaitForm { internal static void Invoke(SplashScreenManager manager) { manager.ShowWaitForm(); } }
    internal sealed class SplashScreenManagerCloseWaitForm { internal static void Invoke(SplashScreenManager manager) { manager.CloseWaitForm(); } }
    internal sealed class DataRowListFactory { internal static List<DataRow> Call() { return new List<DataRow>(); } }
    internal sealed class DataRowListAdd { internal static void Invoke(List<DataRow> rows, DataRow row) { rows.Add(row); } }
    internal sealed class DataRowListGetEnumerator { internal static List<DataRow>.Enumerator Invoke(List<DataRow> rows) { return rows.GetEnumerator(); } }
    internal sealed class DataRowListEnumeratorMoveNext { internal static bool Call(ref List<DataRow>.Enumerator enumerator) { return enumerator.MoveNext(); } }
    internal sealed class DataRowListEnumeratorCurrentGetter { internal static DataRow Call(ref List<DataRow>.Enumerator enumerator) { return enumerator.Current; } }
    internal sealed class BaseViewRefreshData { internal static void Invoke(BaseView view) { view.RefreshData(); } }
    internal sealed class BaseViewInvalidate { internal static void Invoke(BaseView view, UserLookAndFeel lookAndFeel) { view.Invalidate(); } }

    internal sealed class UserLookAndFeelActiveStyleGetter { internal static ActiveLookAndFeelStyle Invoke(UserLookAndFeel lookAndFeel) { return lookAndFeel.ActiveStyle; } }
    internal sealed class RibbonSkinsGetSkin
    {
        internal static Skin Call(UserLookAndFeel lookAndFeel) { return RibbonSkins.GetSkin(lookAndFeel); }
        internal static Skin Get(UserLookAndFeel lookAndFeel) { return RibbonSkins.GetSkin(lookAndFeel); }
    }
    internal sealed class CommonSkinsGetSkin
    {
        internal static Skin Call(UserLookAndFeel lookAndFeel) { return CommonSkins.GetSkin(lookAndFeel); }
        internal static Skin Get(UserLookAndFeel lookAndFeel) { return CommonSkins.GetSkin(lookAndFeel); }
    }
    internal sealed class SkinItemGetter { internal static SkinElement Invoke(Skin skin, string name) { return skin[name]; } }
    internal sealed class SkinColorBackColorGetter { internal static Color Invoke(SkinColor color) { return color.BackColor; } }
    internal sealed class ColorIsSystemColorGetter { internal static bool Call(ref Color color) { return color.IsSystemColor; } }
    internal sealed class SkinGetSystemColor { internal static Color Invoke(Skin skin, Color color) { return skin.GetSystemColor(color); } }
    internal sealed class ColorAGetter
    {
        internal static int Call(ref Color color) { return color.A; }
        internal static int Get(ref Color color) { return color.A; }
    }
    internal sealed class AppearanceDefaultFactory
    {
        internal static AppearanceDefault Call() { return new AppearanceDefault(); }
        internal static AppearanceDefault Get() { return new AppearanceDefault(); }
    }
    internal sealed class SkinElementApply { internal static AppearanceDefault Invoke(SkinElement element, AppearanceDefault appearance, UserLookAndFeel lookAndFeel) { element.Apply(appearance, lookAndFeel); return appearance; } }
    internal sealed class AppearanceDefaultUnchanged { internal static AppearanceDefault Call(UserLookAndFeel lookAndFeel, AppearanceDefault appearance, Form form) { return appearance; } }
    internal sealed class AppearanceDefaultBackColorGetter { internal static Color Invoke(AppearanceDefault appearance) { return appearance.BackColor; } }
    internal sealed class GridViewAppearancesEmptyGetter { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.Empty; } }
    internal sealed class GridViewAppearancesGroupRowGetter { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.GroupRow; } }
    internal sealed class GridViewAppearancesFocusedRowGetter { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.FocusedRow; } }
    internal sealed class GridViewAppearancesSelectedRowGetter { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.SelectedRow; } }
    internal sealed class AppearanceObjectBackColorGetter { internal static Color Invoke(AppearanceObject appearance) { return appearance.BackColor; } }
    internal sealed class ControlBackColorSetter { internal static void Invoke(Control control, Color color) { control.BackColor = color; } }
    internal sealed class TileControlAppearanceItemGetter { internal static TileItemAppearances Invoke(TileControl tileBar) { return tileBar.AppearanceItem; } }
    internal sealed class TileItemAppearancesNormalGetter { internal static AppearanceObject Invoke(TileItemAppearances appearances) { return appearances.Normal; } }
    internal sealed class AppearanceDefaultForeColorGetter { internal static Color Invoke(AppearanceDefault appearance) { return appearance.ForeColor; } }
    internal sealed class AppearanceDefaultForeColorSetter { internal static void Invoke(AppearanceDefault appearance, Color color) { appearance.ForeColor = color; } }
    internal sealed class SkinColorsGetColor
    {
        internal static Color Invoke(SkinColors colors, string name) { return colors.GetColor(name); }
        internal static Color Invoke(SkinColors colors, string name, Color defaultColor) { return colors.GetColor(name, defaultColor); }
    }
    internal sealed class SkinElementGetForeColor { internal static Color Invoke(SkinElement element, ObjectState state) { return element.GetForeColor(state); } }
    internal sealed class TileControlAppearanceGroupTextGetter { internal static AppearanceObject Invoke(TileControl tileBar) { return tileBar.AppearanceGroupText; } }
    internal sealed class TileControlAppearanceTextGetter { internal static AppearanceObject Invoke(TileControl tileBar) { return tileBar.AppearanceText; } }

    internal sealed class INotifyCollectionChangedCollectionChangedSubscriber { internal static void Invoke(INotifyCollectionChanged collection, NotifyCollectionChangedEventHandler handler) { collection.CollectionChanged += handler; } }
    internal sealed class ToolTipControllerFactory { internal static ToolTipController Call() { return new ToolTipController(); } }
    internal sealed class ToolTipControllerAllowHtmlTextSetter { internal static void Invoke(ToolTipController toolTips, bool value) { toolTips.AllowHtmlText = value; } }
    internal sealed class ToolTipControllerAutoPopDelayEnabledSetter { internal static void Invoke(ToolTipController toolTips, bool value) { toolTips.AutoPopDelayEnabled = value; } }
    internal sealed class ToolTipControllerCloseOnClickSetter { internal static void Invoke(ToolTipController toolTips, DefaultBoolean value) { toolTips.CloseOnClick = value; } }
    internal sealed class ToolTipControllerRoundedSetter { internal static void Invoke(ToolTipController toolTips, bool value) { toolTips.Rounded = value; } }
    internal sealed class ToolTipControllerRoundRadiusSetter { internal static void Invoke(ToolTipController toolTips, int value) { toolTips.RoundRadius = value; } }
    internal sealed class ToolTipControllerToolTipStyleSetter { internal static void Invoke(ToolTipController toolTips, ToolTipStyle value) { toolTips.ToolTipStyle = value; } }
    internal sealed class ToolTipControllerToolTipTypeSetter { internal static void Invoke(ToolTipController toolTips, ToolTipType value) { toolTips.ToolTipType = value; } }
    internal sealed class ToolTipControllerInitialDelaySetter { internal static void Invoke(ToolTipController toolTips, int value) { toolTips.InitialDelay = value; } }
    internal sealed class ToolTipControllerAutoPopDelaySetter { internal static void Invoke(ToolTipController toolTips, int value) { toolTips.AutoPopDelay = value; } }
    internal sealed class ToolTipControllerReshowDelaySetter { internal static void Invoke(ToolTipController toolTips, int value) { toolTips.ReshowDelay = value; } }
    internal sealed class GridControlFactory { internal static GridControl Call() { return new GridControl(); } }
    internal sealed class GridControlUseEmbeddedNavigatorSetter { internal static void Invoke(GridControl grid, DefaultBoolean value) { grid.UseEmbeddedNavigator = value == DefaultBoolean.True; } }
    internal sealed class GridControlShowOnlyPredefinedDetailsSetter { internal static void Invoke(GridControl grid, bool value) { grid.ShowOnlyPredefinedDetails = value; } }
    internal sealed class GridControlToolTipControllerSetter { internal static void Invoke(GridControl grid, ToolTipController toolTips) { grid.ToolTipController = toolTips; } }
    internal sealed class BaseViewGridControlSetter { internal static void Invoke(BaseView view, GridControl grid) { view.GridControl = grid; } }
    internal sealed class GridViewAppearanceGetter { internal static GridViewAppearances Invoke(GridView view) { return view.Appearance; } }
    internal sealed class OptionsBehaviorGetter
    {
        internal static GridOptionsBehavior Invoke(GridView view) { return view.OptionsBehavior; }
        internal static GridOptionsBehavior Invoke(AdvBandedGridView view) { return view.OptionsBehavior; }
    }
    internal sealed class GridViewOptionsSelectionGetter { internal static GridOptionsSelection Invoke(GridView view) { return view.OptionsSelection; } }
    internal sealed class ColumnViewColumnsGetter { internal static GridColumnCollection Invoke(ColumnView view) { return view.Columns; } }
    internal sealed class BandedGridColumnRowIndexSetter { internal static void Invoke(BandedGridColumn column, int value) { column.RowIndex = value; } }
    internal sealed class GridColumnSortOrderSetter { internal static void Invoke(GridColumn column, ColumnSortOrder order) { column.SortOrder = order; } }
    internal sealed class GridColumnDisplayFormatGetter { internal static FormatInfo Invoke(GridColumn column) { return column.DisplayFormat; } }
    internal sealed class RepositoryItemPictureEditFactory { internal static RepositoryItemPictureEdit Call() { return new RepositoryItemPictureEdit(); } }
    internal sealed class GridColumnColumnEditSetter { internal static void Invoke(GridColumn column, object editor) { column.ColumnEdit = editor; } }
    internal sealed class RepositoryItemRatingControlEditValueChangedFiringModeSetter { internal static void Invoke(RepositoryItemRatingControl editor, EditValueChangedFiringMode mode) { editor.EditValueChangedFiringMode = mode; } }
    internal sealed class RepositoryItemRatingControlEditValueChangedSubscriber { internal static void Invoke(RepositoryItemRatingControl editor, EventHandler handler) { editor.EditValueChanged += handler; } }
    internal sealed class ColumnViewShownEditorSubscriber { internal static void Invoke(ColumnView view, EventHandler handler) { view.ShownEditor += handler; } }
    internal sealed class ColumnViewCustomUnboundColumnDataSubscriber { internal static void Invoke(ColumnView view, CustomColumnDataEventHandler handler) { view.CustomUnboundColumnData += handler; } }
    internal sealed class GridViewCustomDrawRowPreviewSubscriber { internal static void Invoke(GridView view, RowObjectCustomDrawEventHandler handler) { view.CustomDrawRowPreview += handler; } }
    internal sealed class ColumnViewSelectionChangedSubscriber { internal static void Invoke(ColumnView view, SelectionChangedEventHandler handler) { view.SelectionChanged += handler; } }
    internal sealed class ColumnViewFocusedRowChangedSubscriber { internal static void Invoke(ColumnView view, FocusedRowChangedEventHandler handler) { view.FocusedRowChanged += handler; } }
    internal sealed class GridViewPopupMenuShowingSubscriber { internal static void Invoke(GridView view, PopupMenuShowingEventHandler handler) { view.PopupMenuShowing += handler; } }
    internal sealed class BaseViewMouseDownSubscriber { internal static void Invoke(BaseView view, MouseEventHandler handler) { view.MouseDown += handler; } }
    internal sealed class BaseViewClickSubscriber { internal static void Invoke(BaseView view, EventHandler handler) { view.Click += handler; } }
    internal sealed class GridControlViewCollectionGetter { internal static ViewRepositoryCollection Invoke(GridControl grid) { return grid.ViewCollection; } }
    internal sealed class ViewRepositoryCollectionAddRange { internal static void Invoke(ViewRepositoryCollection views, BaseView[] items) { views.AddRange(items); } }
    internal sealed class GridControlMainViewSetter { internal static void Invoke(GridControl grid, BaseView view) { grid.MainView = view; } }
    internal sealed class ControlDragOverSubscriber { internal static void Invoke(Control control, DragEventHandler handler) { control.DragOver += handler; } }
    internal sealed class ControlDragDropSubscriber { internal static void Invoke(Control control, DragEventHandler handler) { control.DragDrop += handler; } }
    internal sealed class GridControlDataSourceSetter { internal static void Invoke(GridControl grid, object dataSource) { grid.DataSource = dataSource; } }
    internal sealed class SearchControlFactory { internal static SearchControl Call() { return new SearchControl(); } }
    internal sealed class SearchControlClientSetter { internal static void Invoke(SearchControl search, GridControl grid) { search.Client = grid; } }
    internal sealed class SearchControlQueryIsSearchColumnSubscriber { internal static void Invoke(SearchControl search, QueryIsSearchColumnEventHandler handler) { search.QueryIsSearchColumn += handler; } }
    internal sealed class TileBarFactory { internal static TileBar Call() { return new TileBar(); } }
    internal sealed class TileControlAllowDragSetter { internal static void Invoke(TileControl tileBar, bool value) { tileBar.AllowDrag = value; } }
    internal sealed class TileControlAllowDragTilesBetweenGroupsSetter { internal static void Invoke(TileControl tileBar, bool value) { tileBar.AllowDragTilesBetweenGroups = value; } }
    internal sealed class TileControlAllowSelectedItemSetter { internal static void Invoke(TileControl tileBar, bool value) { tileBar.AllowSelectedItem = value; } }
    internal sealed class TileControlShowGroupTextSetter { internal static void Invoke(TileControl tileBar, bool value) { tileBar.ShowGroupText = value; } }
    internal sealed class TileControlAllowGlyphSkinningSetter { internal static void Invoke(TileControl tileBar, DefaultBoolean value) { tileBar.AllowGlyphSkinning = value; } }
    internal sealed class TileControlShowTextSetter { internal static void Invoke(TileControl tileBar, bool value) { tileBar.ShowText = value; } }
    internal sealed class TileControlHorizontalContentAlignmentSetter { internal static void Invoke(TileControl tileBar, HorzAlignment value) { tileBar.HorizontalContentAlignment = value; } }
    internal sealed class TileControlItemCheckModeSetter { internal static void Invoke(TileControl tileBar, TileItemCheckMode value) { tileBar.ItemCheckMode = value; } }
    internal sealed class ControlPaddingSetter
    {
        internal static void Invoke(Control control, System.Windows.Forms.Padding padding) { control.Padding = padding; }
        internal static void Apply(Control control, System.Windows.Forms.Padding padding) { control.Padding = padding; }
    }
    internal sealed class TileControlScrollModeSetter { internal static void Invoke(TileControl tileBar, TileControlScrollMode value) { tileBar.ScrollMode = value; } }
    internal sealed class TileControlVerticalContentAlignmentSetter { internal static void Invoke(TileControl tileBar, VertAlignment value) { tileBar.VerticalContentAlignment = value; } }
    internal sealed class TileControlIndentBetweenGroupsSetter { internal static void Invoke(TileControl tileBar, int value) { tileBar.IndentBetweenGroups = value; } }
    internal sealed class TileControlIndentBetweenItemsSetter { internal static void Invoke(TileControl tileBar, int value) { tileBar.IndentBetweenItems = value; } }
    internal sealed class TileBarGroupFactory { internal static TileBarGroup Call() { return new TileBarGroup(); } }
    internal sealed class TileGroupTextSetter { internal static void Invoke(TileGroup group, string text) { group.Text = text; } }
    internal sealed class TileControlGroupsGetter { internal static TileGroupCollection Invoke(TileControl tileBar) { return tileBar.Groups; } }
    internal sealed class TileGroupCollectionAdd { internal static void Invoke(TileGroupCollection groups, TileGroup group) { groups.Add(group); } }
    internal sealed class TileControlItemClickSubscriber { internal static void Invoke(TileControl tileBar, TileItemClickEventHandler handler) { tileBar.ItemClick += handler; } }
    internal sealed class TileControlItemRightClickSubscriber { internal static void Invoke(TileControl tileBar, TileItemClickEventHandler handler) { tileBar.ItemRightClick += handler; } }
    internal sealed class DXMenuItemFactory { internal static DXMenuItem Call() { return new DXMenuItem(); } }
    internal sealed class DXMenuItemCaptionSetter { internal static void Invoke(DXMenuItem item, string caption) { item.Caption = caption; } }
    internal sealed class WindowsUIButtonPanelFactory { internal static WindowsUIButtonPanel Call() { return new WindowsUIButtonPanel(); } }
    internal sealed class WindowsUIButtonPanelUseButtonBackgroundImagesSetter { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.UseButtonBackgroundImages = value; } }
    internal sealed class WindowsUIButtonPanelAllowGlyphSkinningSetter { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.AllowGlyphSkinning = value; } }
    internal sealed class WindowsUIButtonPanelAllowHtmlDrawSetter { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.AllowHtmlDraw = value; } }
    internal sealed class WindowsUIButtonPanelContentAlignmentSetter { internal static void Invoke(WindowsUIButtonPanel panel, ContentAlignment value) { panel.ContentAlignment = value; } }
    internal sealed class WindowsUIButtonPanelOrientationSetter { internal static void Invoke(WindowsUIButtonPanel panel, Orientation value) { panel.Orientation = value; } }
    internal sealed class WindowsUIButtonPanelUseSkinIndentsSetter { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.UseSkinIndents = value; } }
    internal sealed class WindowsUIButtonPanelEnableImageTransparencySetter { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.EnableImageTransparency = value; } }
    internal sealed class WindowsUIButtonPanelAppearanceButtonGetter { internal static ButtonsPanelControlAppearances Invoke(WindowsUIButtonPanel panel) { return panel.AppearanceButton; } }
    internal sealed class ButtonsPanelControlAppearancesNormalGetter { internal static AppearanceObject Invoke(ButtonsPanelControlAppearances appearances) { return appearances.Normal; } }
    internal sealed class ButtonsPanelControlAppearancesHoveredGetter { internal static AppearanceObject Invoke(ButtonsPanelControlAppearances appearances) { return appearances.Hovered; } }
    internal sealed class ButtonsPanelControlAppearancesPressedGetter { internal static AppearanceObject Invoke(ButtonsPanelControlAppearances appearances) { return appearances.Pressed; } }
    internal sealed class AppearanceOptionsUseBackColorSetter { internal static void Invoke(AppearanceOptions options, bool value) { options.UseBackColor = value; } }
    internal sealed class AppearanceOptionsUseForeColorSetter { internal static void Invoke(AppearanceOptions options, bool value) { options.UseForeColor = value; } }
    internal sealed class WindowsUIButtonFactory { internal static WindowsUIButton Call() { return new WindowsUIButton(); } }
    internal sealed class WindowsUIButtonStyleSetter { internal static void Invoke(WindowsUIButton button, ButtonStyle style) { button.Style = style; } }
    internal sealed class BaseButtonCaptionSetter { internal static void Invoke(BaseButton button, string caption) { button.Caption = caption; } }
    internal sealed class BaseButtonImageSetter { internal static void Invoke(BaseButton button, Image image) { button.Image = image; } }
    internal sealed class WindowsUIButtonClickSubscriber { internal static void Invoke(WindowsUIButton button, EventHandler handler) { button.Click += handler; } }
    internal sealed class WindowsUIButtonPanelButtonsGetter { internal static WindowsUIButtonCollection Invoke(WindowsUIButtonPanel panel) { return panel.Buttons; } }
    internal sealed class WindowsUIButtonCollectionAdd { internal static bool Invoke(WindowsUIButtonCollection buttons, BaseButton button) { buttons.Add(button); return true; } }
    internal sealed class WindowsUISeparatorFactory { internal static WindowsUISeparator Call() { return new WindowsUISeparator(); } }
    internal sealed class LayoutControlItemVisibilitySetter { internal static void Invoke(LayoutControlItem item, LayoutVisibility visibility) { item.Visibility = visibility; } }
    internal sealed class DelegateCombine { internal static Delegate Call(Delegate first, Delegate second) { return Delegate.Combine(first, second); } }
    internal sealed class GridLoadedChecker { internal static bool Invoke(GridControl grid) { grid.CreateControl(); return grid.Created; } }
    internal sealed class AllowMoveOrSortSetter { internal static void Invoke(OptionsColumn options, bool value) { options.AllowMove = value; }  internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowSort = value; } }
    internal sealed class BaseButtonVisibleGetter { internal static bool Invoke(BaseButton button) { return button.Visible; } }
    internal sealed class WindowsUIButtonCollectionIndexOf { internal static int Invoke(WindowsUIButtonCollection buttons, BaseButton button) { return buttons.IndexOf(button); } }
    internal sealed class ITileItemTagGetter { internal static object Invoke(ITileItem item) { return item.Tag; } }
    internal sealed class TileItemViewInfoItemGetter { internal static object Invoke(TileItemViewInfo info) { return info.Item; } }
}
