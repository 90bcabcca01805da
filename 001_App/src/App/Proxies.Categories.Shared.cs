using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraGrid.Repository;

namespace App
{
    // Proxies the categories panels share with the file list (BandedGridPanel, BandedGridPanel3).
    internal sealed class UmbelCarrier { internal static void Invoke(DataRow row, string column, object value) { row[column] = value; } }
    internal sealed class ColumnsAccessor { internal static GridColumnCollection Invoke(AdvBandedGridView view) { return view.Columns; } }
    internal sealed class InstanceHolder0553 { internal static void Invoke(AdvBandedGridView view, RowCellStyleEventHandler handler) { view.RowCellStyle += handler; } }
    internal sealed class Holder013 { internal static void Invoke(PictureEdit edit, BorderStyles style) { edit.Properties.BorderStyle = style; } }
    internal sealed class BeaconHolder { internal static void Invoke(DXMenuItem item, string caption) { item.Caption = caption; } }
    internal sealed class BehaviorOptionsGetter
    {
        internal static GridOptionsBehavior Invoke(GridView view) { return view.OptionsBehavior; }
        internal static GridOptionsBehavior Invoke(AdvBandedGridView view) { return view.OptionsBehavior; }
    }
    internal sealed class ButtonCreator { internal static WindowsUISeparator Call() { return new WindowsUISeparator(); } }
    internal sealed class ButtonPanelFactory { internal static WindowsUIButtonPanel Call() { return new WindowsUIButtonPanel(); } }
    internal sealed class ConstantHolder02 { internal static void Invoke(RowHeightEventArgs e, int height) { e.RowHeight = height; } }
    internal sealed class ConstantHolder15 { internal static WindowsUIButton Call() { return new WindowsUIButton(); } }
    internal sealed class DataSourceSetter { internal static void Invoke(GridControl grid, object dataSource) { grid.DataSource = dataSource; } }
    internal sealed class GridLoadedChecker { internal static bool Invoke(GridControl grid) { grid.CreateControl(); return grid.Created; } }
    internal sealed class GulchVault { internal static void Invoke(BaseView view, GridControl grid) { view.GridControl = grid; } }
    internal sealed class Holder0042
    {
        internal static int Call(ref Color color) { return color.A; }
        internal static int Get(ref Color color) { return color.A; }
    }
    internal sealed class Holder0162 { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.UseSkinIndents = value; } }
    internal sealed class Holder030
    {
        internal static Skin Call(UserLookAndFeel lookAndFeel) { return CommonSkins.GetSkin(lookAndFeel); }
        internal static Skin Get(UserLookAndFeel lookAndFeel) { return CommonSkins.GetSkin(lookAndFeel); }
    }
    internal sealed class Holder0342 { internal static Color Invoke(SkinElement element, ObjectState state) { return element.GetForeColor(state); } }
    internal sealed class Holder039 { internal static Color Call(int red, int green, int blue) { return Color.FromArgb(red, green, blue); } }
    internal sealed class Holder054 { internal static SkinElement Invoke(Skin skin, string name) { return skin[name]; } }
    internal sealed class Holder0622 { internal static void Invoke(AppearanceOptions options, bool value) { options.UseBackColor = value; } }
    internal sealed class Holder0632 { internal static void Invoke(WindowsUIButton button, ButtonStyle style) { button.Style = style; } }
    internal sealed class Holder105 { internal static DXMenuItem Call() { return new DXMenuItem(); } }
    internal sealed class Holder1202 { internal static Color Invoke(AppearanceObject appearance) { return appearance.BackColor; } }
    internal sealed class Holder131 { internal static void Invoke(BaseView view, EventHandler handler) { view.Click += handler; } }
    internal sealed class Holder138 { internal static void Invoke(BaseButton button, Image image) { button.Image = image; } }
    internal sealed class InstanceHolder0133 { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.GroupRow; } }
    internal sealed class InstanceHolder015 { internal static void Invoke(WindowsUIButtonPanel panel, Orientation value) { panel.Orientation = value; } }
    internal sealed class InstanceHolder027 { internal static ActiveLookAndFeelStyle Invoke(UserLookAndFeel lookAndFeel) { return lookAndFeel.ActiveStyle; } }
    internal sealed class InstanceHolder0363 { internal static void Invoke(GridView view, PopupMenuShowingEventHandler handler) { view.PopupMenuShowing += handler; } }
    internal sealed class InstanceHolder0462 { internal static GridControl Call() { return new GridControl(); } }
    internal sealed class InstanceHolder0724 { internal static ViewRepositoryCollection Invoke(GridControl grid) { return grid.ViewCollection; } }
    internal sealed class InstanceHolder0792 { internal static AppearanceObject Invoke(ButtonsPanelControlAppearances appearances) { return appearances.Hovered; } }
    internal sealed class InstanceHolder1014 { internal static void Invoke(ColumnView view, FocusedRowChangedEventHandler handler) { view.FocusedRowChanged += handler; } }
    internal sealed class InstanceHolder1042 { internal static AppearanceOptions Invoke(AppearanceObject appearance) { return appearance.Options; } }
    internal sealed class InstanceHolder1112 { internal static Color Invoke(Skin skin, Color color) { return skin.GetSystemColor(color); } }
    internal sealed class InstanceHolder1114 { internal static ButtonsPanelControlAppearances Invoke(WindowsUIButtonPanel panel) { return panel.AppearanceButton; } }
    internal sealed class InstanceHolder1126 { internal static void Invoke(WindowsUIButtonPanel panel, ContentAlignment value) { panel.ContentAlignment = value; } }
    internal sealed class InstanceHolder1235
    {
        internal static Skin Call(UserLookAndFeel lookAndFeel) { return RibbonSkins.GetSkin(lookAndFeel); }
        internal static Skin Get(UserLookAndFeel lookAndFeel) { return RibbonSkins.GetSkin(lookAndFeel); }
    }
    internal sealed class InstanceHolder1325 { internal static Color Invoke(AppearanceDefault appearance) { return appearance.ForeColor; } }
    internal sealed class InstanceHolder1344 { internal static bool Invoke(ColumnView view, int rowHandle) { return view.IsDataRow(rowHandle); } }
    internal sealed class InstanceHolder1403 { internal static SearchControl Call() { return new SearchControl(); } }
    internal sealed class InstanceHolder1405 { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.AllowHtmlDraw = value; } }
    internal sealed class InstanceHolder302 { internal static void Invoke(Control control, DragEventHandler handler) { control.DragOver += handler; } }
    internal sealed class InstanceHolder492 { internal static void Invoke(BaseButton button, string caption) { button.Caption = caption; } }
    internal sealed class InstanceHolder57 { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.AllowGlyphSkinning = value; } }
    internal sealed class InstanceHolder80 { internal static Color Invoke(SkinColors colors, string name, Color defaultColor) { return colors.GetColor(name, defaultColor); } }
    internal sealed class InstanceHolder83 { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.EnableImageTransparency = value; } }
    internal sealed class ItemVisibilityChecker { internal static bool Invoke(WindowsUIButtonCollection buttons, BaseButton button) { buttons.Add(button); return true; } }
    internal sealed class MetricReader { internal static void Invoke(AppearanceDefault appearance, Color color) { appearance.ForeColor = color; } }
    internal sealed class OutcropVault { internal static AppearanceObject Invoke(ButtonsPanelControlAppearances appearances) { return appearances.Normal; } }
    internal sealed class OxbowVault { internal static void Invoke(SearchControl search, GridControl grid) { search.Client = grid; } }
    internal sealed class PanelAppearanceGetter { internal static AppearanceObject Invoke(ButtonsPanelControlAppearances appearances) { return appearances.Pressed; } }
    internal sealed class PanelFlagSetter { internal static void Invoke(WindowsUIButtonPanel panel, bool value) { panel.UseButtonBackgroundImages = value; } }
    internal sealed class PineHolder { internal static void Invoke(WindowsUIButton button, EventHandler handler) { button.Click += handler; } }
    internal sealed class PreviewTextSetter { internal static void Invoke(CalcPreviewTextEventArgs e, string text) { e.PreviewText = text; } }
    internal sealed class ProfileCodec { internal static void Invoke(Control control, DragEventHandler handler) { control.DragDrop += handler; } }
    internal sealed class ProfileInvoker { internal static DataRow Invoke(ColumnView view, int rowHandle) { return view.GetDataRow(rowHandle); } }
    internal sealed class RequestReader { internal static void Invoke(GridControl grid, bool value) { grid.ShowOnlyPredefinedDetails = value; } }
    internal sealed class SelfHolder12 { internal static void Invoke(SearchControl search, QueryIsSearchColumnEventHandler handler) { search.QueryIsSearchColumn += handler; } }
    internal sealed class SelfHolder124 { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.Empty; } }
    internal sealed class SelfHolder13 { internal static AppearanceOptions Invoke(AppearanceObject appearance) { return appearance.Options; } }
    internal sealed class Sentinel033 { internal static Color Invoke(SkinColors colors, string name) { return colors.GetColor(name); } }
    internal sealed class Sentinel061 { internal static void Invoke(AppearanceOptions options, bool value) { options.UseForeColor = value; } }
    internal sealed class Sentinel065 { internal static void Invoke(BaseView view, MouseEventHandler handler) { view.MouseDown += handler; } }
    internal sealed class SessionTracker { internal static void Invoke(GridControl grid, BaseView view) { grid.MainView = view; } }
    internal sealed class SingletonHolder028 { internal static WindowsUIButtonCollection Invoke(WindowsUIButtonPanel panel) { return panel.Buttons; } }
    internal sealed class SingletonHolder047
    {
        internal static AppearanceDefault Call() { return new AppearanceDefault(); }
        internal static AppearanceDefault Get() { return new AppearanceDefault(); }
    }
    internal sealed class SingletonHolder139 { internal static void Invoke(GridControl grid, DefaultBoolean value) { grid.UseEmbeddedNavigator = value == DefaultBoolean.True; } }
    internal sealed class TokenCodec { internal static void Invoke(ColumnView view, SelectionChangedEventHandler handler) { view.SelectionChanged += handler; } }
    internal sealed class ViewRepositoryBinder { internal static void Invoke(ViewRepositoryCollection views, BaseView[] items) { views.AddRange(items); } }
    internal sealed class LedgerHandler { internal static AppearanceObject Invoke(RowCellStyleEventArgs e) { return e.Appearance; } }
    internal sealed class InstanceHolder1065 { internal static int Invoke(RowCellStyleEventArgs e) { return e.RowHandle; } }
    internal sealed class InstanceHolder86 { internal static int Invoke(MouseEventArgs e) { return e.Y; } }
    internal sealed class SelfHolder108 { internal static BandedGridHitInfo Invoke(AdvBandedGridView view, Point point) { return view.CalcHitInfo(point); } }
    internal sealed class Holder0982 { internal static int Invoke(GridHitInfo hitInfo) { return hitInfo.RowHandle; } }
    internal sealed class InstanceHolder0543 { internal static GridControl Invoke(BaseView view) { return view.GridControl; } }
    internal sealed class InstanceHolder0253 { internal static void Invoke(Control control, Cursor cursor) { control.Cursor = cursor; } }
    internal sealed class Sentinel049 { internal static Cursor Get() { return Cursors.Hand; } }
    internal sealed class InstanceHolder1113 { internal static Cursor Get() { return Cursors.Default; } }
    internal sealed class MesaVault { internal static string Invoke(GridColumn column) { return column.FieldName; } }
    internal sealed class SingletonHolder0222 { internal static void Invoke(AdvBandedGridView view, ScrollVisibility visibility) { view.VertScrollVisibility = visibility; } }
    internal sealed class SingletonHolder1082 { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowFixedGroups = value; } }
    internal sealed class SingletonHolder0262 { internal static void Invoke(GridOptionsFilter options, FilterControlAllowAggregateEditing value) { options.FilterEditorAggregateEditing = value; } }
    internal sealed class SingletonHolder0902 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowFindButton = value; } }
    internal sealed class SingletonHolder1112 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowBandResizing = value; } }
    internal sealed class SingletonHolder1102 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowColumnMoving = value; } }
    internal sealed class SingletonHolder0272 { internal static GridOptionsSelection Invoke(AdvBandedGridView view) { return view.OptionsSelection; } }
    internal sealed class SingletonHolder0572 { internal static void Invoke(GridOptionsView options, bool value) { options.ColumnAutoWidth = value; } }
    internal sealed class SingletonHolder1192 { internal static void Invoke(GridOptionsView options, GroupDrawMode mode) { options.GroupDrawMode = mode; } }
    internal sealed class SingletonHolder0582 { internal static void Invoke(OptionsColumn options, bool value) { options.AllowMove = value; } }
    internal sealed class ColumnFilterOptionSetter { internal static void Invoke(OptionsColumnFilter options, bool value) { options.AllowFilter = value; } }
    internal sealed class SingletonHolder0872 { internal static void Invoke(GridColumn column, int width) { column.MaxWidth = width; } }
}
