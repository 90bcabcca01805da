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

namespace App
{
    // The proxies of the categories, tags and filter panels (GridEditorControl, EntryEditor, FilterSettingsPage, LookupFilterColumn, BandedGridPanel2, BandedGridControl).
    internal sealed class SelfHolder62 { internal static AppearanceObject Invoke(LayoutControlGroup group) { return group.AppearanceGroup; } }
    internal sealed class ItemAccessor { internal static AppearanceObject Invoke(LayoutControlGroup group) { return group.AppearanceItemCaption; } }
    internal sealed class InstanceHolder104 { internal static void Invoke(LayoutControlGroup group, Image image) { group.Image = image; } }
    internal sealed class InstanceHolder1412 { internal static OptionsItemText Invoke(LayoutControlGroup group) { return group.OptionsItemText; } }
    internal sealed class InstanceHolder1210 { internal static void Invoke(OptionsItemText options, TextAlignModeGroup mode) { options.TextAlignMode = mode; } }
    internal sealed class SingletonHolder023 { internal static void Invoke(LayoutControlItem item, Image image) { item.Image = image; } }
    internal sealed class StyleControllerSetter
    {
        internal static void Invoke(BaseEdit edit, LayoutControl controller) { edit.StyleController = controller; }
        internal static void Invoke(SearchLookUpEdit edit, LayoutControl controller) { edit.StyleController = controller; }
            internal static void Invoke(RatingControl edit, LayoutControl controller) { edit.StyleController = controller; }
            internal static void Invoke(TokenEdit edit, LayoutControl controller) { edit.StyleController = controller; }
    }
    internal sealed class InstanceHolder143 { internal static void Invoke(DataTable table, DataTableNewRowEventHandler handler) { table.TableNewRow += handler; } }
    internal sealed class SingletonHolder143 { internal static DataRowCollection Invoke(DataTable table) { return table.Rows; } }
    internal sealed class InstanceHolder1354 { internal static DataRow Invoke(DataRowCollection rows, object key) { return rows.Find(key); } }
    internal sealed class LanternHolder { internal static DataRow[] Invoke(DataRow row, string relation) { return row.GetChildRows(relation); } }
    internal sealed class DiamondCarrier { internal static DataRow Invoke(DataTable table) { return table.NewRow(); } }
    internal sealed class SingletonHolder050 { internal static DataTable Invoke(DataRow row) { return row.Table; } }
    internal sealed class RowAdder { internal static void Invoke(DataRowCollection rows, DataRow row) { rows.Add(row); } }
    internal sealed class TableNotifier { internal static void Invoke(DataTable table) { table.AcceptChanges(); } }
    internal sealed class InstanceHolder1345 { internal static bool Invoke(DataSet data) { return data.HasChanges(); } }
    internal sealed class ConstantHolder31 { internal static IEnumerator Invoke(DataRowCollection rows) { return rows.GetEnumerator(); } }
    internal sealed class PatternMatches { internal static MatchCollection Call(string input, string pattern) { return Regex.Matches(input, pattern); } }
    internal sealed class SingletonHolder073 { internal static IEnumerator Invoke(MatchCollection matches) { return matches.GetEnumerator(); } }
    internal sealed class InstanceHolder0212 { internal static string Invoke(Match match) { return match.Value; } }
    internal sealed class Holder0822 { internal static bool Call(string text, ref Guid value) { return Guid.TryParse(text, out value); } }
    internal sealed class DefaultHolder082 { internal static List<Guid> Call() { return new List<Guid>(); } }
    internal sealed class ListContains
    {
        internal static bool Invoke(List<Guid> list, Guid value) { return list.Contains(value); }
        internal static bool Invoke(List<Guid> list, object value) { return value is Guid && list.Contains((Guid)value); }
    }
    internal sealed class Sentinel082 { internal static void Invoke(List<Guid> list, Guid value) { list.Add(value); } }
    internal sealed class Sentinel008 { internal static List<Guid>.Enumerator Invoke(List<Guid> list) { return list.GetEnumerator(); } }
    internal sealed class InstanceHolder06 { internal static bool Call(ref List<Guid>.Enumerator enumerator) { return enumerator.MoveNext(); } }
    internal sealed class ListEnumeratorCurrent { internal static Guid Call(ref List<Guid>.Enumerator enumerator) { return enumerator.Current; } }
    internal sealed class InstanceHolder35 { internal static FormatInfo Invoke(RepositoryItemTextEdit properties) { return properties.DisplayFormat; } }
    internal sealed class DaleVault { internal static FormatInfo Invoke(RepositoryItemTextEdit properties) { return properties.EditFormat; } }
    internal sealed class TextEditItemFactory { internal static RepositoryItemTextEdit Run() { return new RepositoryItemTextEdit(new TextEdit()); } }
    internal sealed class InstanceHolder1422
    {
        internal static void Invoke(RepositoryItemTextEdit properties, bool value) { properties.AutoHeight = value; }
        internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.ShowMenu = value; }
    }
    internal sealed class InstanceHolder0164 { internal static SearchLookUpEdit Run() { return new SearchLookUpEdit(); } }
    internal sealed class InstanceHolder1253 { internal static RepositoryItemSearchLookUpEdit Invoke(SearchLookUpEdit edit) { return edit.Properties; } }
    internal sealed class SingletonHolder057 { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, bool value) { properties.AutoHeight = value; } }
    internal sealed class SessionWriter { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, bool value) { properties.ShowClearButton = value; } }
    internal sealed class Sentinel078 { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, bool value) { properties.ShowAddNewButton = value; } }
    internal sealed class Sentinel032 { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, DevExpress.XtraEditors.Repository.GridLookUpViewType type) { properties.PopupViewType = type; } }
    internal sealed class SelfHolder43 { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, string member) { properties.ValueMember = member; } }
    internal sealed class NutmegHolder { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, string member) { properties.DisplayMember = member; } }
    internal sealed class ConstantHolder60 { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, object dataSource) { properties.DataSource = dataSource; } }
    internal sealed class DropDownAppearanceAccessor
    {
        internal static AppearanceObject Invoke(RepositoryItemSearchLookUpEdit properties) { return properties.AppearanceDropDown; }
        internal static AppearanceObject Invoke(RepositoryItemColorPickEdit properties) { return properties.AppearanceDropDown; }
    }
    internal sealed class InstanceHolder08 { internal static void Invoke(SearchLookUpEdit edit, AddNewValueEventHandler handler) { edit.AddNewValue += handler; } }
    internal sealed class RepositoryItemsAccessor { internal static List<object> Invoke(RepositoryItemSearchLookUpEdit properties) { return properties.RepositoryItems; } }
    internal sealed class RepositoryItemAdder { internal static void Invoke(List<object> items, RepositoryItemTextEdit item) { items.Add(item); } }
    internal sealed class InstanceHolder1353 { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, AdvBandedGridView view) { properties.View = view; } }
    internal sealed class BehaviorOptionsAccessor { internal static GridOptionsBehavior Invoke(AdvBandedGridView view) { return view.OptionsBehavior; } }
    internal sealed class BehaviorOptionSetter1 { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowDeleteRows = value; } }
    internal sealed class BehaviorOptionSetter2 { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowFixedGroups = value; } }
    internal sealed class BehaviorOptionSetter3 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoExpandAllGroups = value; } }
    internal sealed class BehaviorOptionSetter4 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoPopulateColumns = value; } }
    internal sealed class FilterOptionSetter1 { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowColumnMRUFilterList = value; } }
    internal sealed class FilterOptionSetter2 { internal static void Invoke(GridOptionsFilter options, bool value) { options.UseNewCustomFilterDialog = value; } }
    internal sealed class SelfHolder38 { internal static void Invoke(ColumnViewOptionsFind options, string columns) { options.FindFilterColumns = columns; } }
    internal sealed class FindOptionSetter1 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowCloseButton = value; } }
    internal sealed class FindOptionSetter2 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowFindButton = value; } }
    internal sealed class OptionsGroupAccessor1 { internal static GridOptionsMenu Invoke(AdvBandedGridView view) { return view.OptionsMenu; } }
    internal sealed class OptionsFlagSetter1 { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowAddNewSummaryItem = value; } }
    internal sealed class OptionsFlagSetter2 { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowGroupSortSummaryItems = value; } }
    internal sealed class OptionsFlagSetter3 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowBandResizing = value; } }
    internal sealed class OptionsFlagSetter4 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowColumnMoving = value; } }
    internal sealed class OptionsGroupAccessor2 { internal static GridOptionsSelection Invoke(AdvBandedGridView view) { return view.OptionsSelection; } }
    internal sealed class OptionsFlagSetter5 { internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceFocusedRow = value; } }
    internal sealed class ViewFlagSetter1 { internal static void Invoke(GridOptionsView options, bool value) { options.ColumnAutoWidth = value; } }
    internal sealed class ViewFlagSetter2 { internal static void Invoke(GridOptionsView options, bool value) { options.ShowPreview = value; } }
    internal sealed class SelfHolder100 { internal static GridColumnSortInfoCollection Invoke(AdvBandedGridView view) { return view.SortInfo; } }
    internal sealed class SortInfoAdder { internal static GridColumnSortInfo Invoke(GridColumnSortInfoCollection sortInfo, GridColumnSortInfo info) { sortInfo.Add(info); return info; } }
    internal sealed class Sentinel120
    {
        internal static GridColumnSortInfo Run(GridColumn column, ColumnSortOrder order) { return new GridColumnSortInfo(column, order); }
        internal static GridColumnSortInfo Call(GridColumn column, ColumnSortOrder order) { return new GridColumnSortInfo(column, order); }
    }
    internal sealed class Sentinel075 { internal static GridColumnSortInfo Invoke(GridColumnSortInfoCollection sortInfo, int index, GridColumnSortInfo info) { return sortInfo[index] = info; } }
    internal sealed class ColumnStringSetter { internal static void Invoke(GridColumn column, string caption) { column.Caption = caption; } }
    internal sealed class Holder1042 { internal static AppearanceOptions Invoke(AppearanceObject appearance) { return appearance.Options; } }
    internal sealed class ColumnOptionSetter1 { internal static void Invoke(OptionsColumn options, bool value) { options.AllowFocus = value; } }
    internal sealed class ColumnOptionSetter2 { internal static void Invoke(OptionsColumn options, bool value) { options.AllowShowHide = value; } }
    internal sealed class ColumnOptionSetter3 { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowMergeCells = value; } }
    internal sealed class ColumnOptionSetter4 { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.ShowCaptionInHeader = value; } }
    internal sealed class ColumnFilterSetter { internal static void Invoke(OptionsColumnFilter options, bool value) { options.AllowFilter = value; } }
    internal sealed class ColumnValueSetter1 { internal static void Invoke(GridColumn column, int width) { column.MinWidth = width; } }
    internal sealed class ColumnValueSetter2 { internal static void Invoke(GridColumn column, int width) { column.MaxWidth = width; } }
    internal sealed class MouseLeaveAdder { internal static void Invoke(AdvBandedGridView view, EventHandler handler) { view.MouseLeave += handler; } }
    internal sealed class ColorPickEditFactory { internal static ColorPickEdit Run() { return new ColorPickEdit(); } }
    internal sealed class InstanceHolder0534 { internal static RepositoryItemColorPickEdit Invoke(ColorPickEdit edit) { return edit.Properties; } }
    internal sealed class ColorOptionSetter1 { internal static void Invoke(RepositoryItemColorPickEdit properties, DefaultBoolean value) { properties.AllowNullInput = value; } }
    internal sealed class ColorOptionSetter2 { internal static void Invoke(RepositoryItemColorPickEdit properties, DefaultBoolean value) { properties.AllowDropDownWhenReadOnly = value; } }
    internal sealed class InstanceHolder1343 { internal static void Invoke(RepositoryItemColorPickEdit properties, Color color) { properties.AutomaticColor = color; } }
    internal sealed class Sentinel112
    {
        internal static Color Run() { return Color.Empty; }
        internal static Color Get() { return Color.Empty; }
    }
    internal sealed class Sentinel077 { internal static void Invoke(RepositoryItemColorPickEdit properties, HorzAlignment alignment) { properties.ColorAlignment = alignment; } }
    internal sealed class InstanceHolder822 { internal static void Invoke(RepositoryItemColorPickEdit properties, ColorText text) { properties.ColorText = text; } }
    internal sealed class ConstantHolder63 { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowCustomColors = value; } }
    internal sealed class SelfHolder85 { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowSystemColors = value; } }
    internal sealed class Holder043 { internal static void Invoke(RepositoryItemColorPickEdit properties, ShowDropDown mode) { properties.ShowDropDown = mode; } }
    internal sealed class ColorOptionSetter3 { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowWebColors = value; } }
    internal sealed class ColorOptionSetter4 { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowWebSafeColors = value; } }
    internal sealed class SingletonHolder032 { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowMoreColorsButton = value; } }
    internal sealed class ColorOptionSetter5 { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.StoreColorAsInteger = value; } }
    internal sealed class InstanceHolder069 { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowColorDialog = value; } }
    internal sealed class TextEditStyleSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, TextEditStyles style) { properties.TextEditStyle = style; } }
    internal sealed class ColorDialogOptionsAccessor { internal static ColorDialogOptions Invoke(RepositoryItemColorPickEdit properties) { return properties.ColorDialogOptions; } }
    internal sealed class ShoalVault { internal static void Invoke(ColorDialogOptions options, bool value) { options.AllowTransparency = value; } }
    internal sealed class Sentinel030 { internal static void Invoke(ColorDialogOptions options, ShowArrows value) { options.ShowArrows = value; } }
    internal sealed class InstanceHolder0894 { internal static void Invoke(ColorDialogOptions options, bool value) { options.ShowMakeWebSafeButton = value; } }
    internal sealed class Sentinel116 { internal static void Invoke(ColorDialogOptions options, bool value) { options.ShowPreview = value; } }
    internal sealed class ShowTabsSetter { internal static void Invoke(ColorDialogOptions options, ShowTabs value) { options.ShowTabs = value; } }
    internal sealed class EditValueReader
    {
        internal static object Invoke(ColorPickEdit edit) { return edit.EditValue; }
        internal static object Invoke(RatingControl edit) { return edit.EditValue; }
            internal static object Invoke(TokenEdit edit) { return edit.EditValue; }
    }
    internal sealed class InstanceHolder0372 { internal static RatingControl Run() { return new RatingControl(); } }
    internal sealed class RatingPropertiesAccessor { internal static RepositoryItemRatingControl Invoke(RatingControl control) { return control.Properties; } }
    internal sealed class RatingPaddingSetter { internal static void Invoke(RepositoryItemRatingControl properties, System.Windows.Forms.Padding padding) { properties.ItemPadding = padding; } }
    internal sealed class InstanceHolder1295 { internal static TokenEdit Run() { return new TokenEdit(); } }
    internal sealed class InstanceHolder55 { internal static RepositoryItemTokenEdit Invoke(TokenEdit edit) { return edit.Properties; } }
    internal sealed class InstanceHolder0842 { internal static void Invoke(RepositoryItemTokenEdit properties, TokenEditAutoHeightMode mode) { properties.AutoHeightMode = mode; } }
    internal sealed class Holder1052 { internal static void Invoke(RepositoryItemTokenEdit properties, DefaultBoolean value) { properties.ShowRemoveTokenButtons = value; } }
    internal sealed class TokenEditModeSetter { internal static void Invoke(RepositoryItemTokenEdit properties, TokenEditMode mode) { properties.EditMode = mode; } }
    internal sealed class SelfHolder127 { internal static void Invoke(RepositoryItemTokenEdit properties, char separator) { properties.EditValueSeparatorChar = separator; } }
    internal sealed class SingletonHolder098 { internal static System.Collections.Specialized.StringCollection Invoke(RepositoryItemTokenEdit properties) { return properties.Separators; } }
    internal sealed class InstanceHolder78 { internal static void Invoke(System.Collections.Specialized.StringCollection collection, string[] values) { collection.AddRange(values); } }
    internal sealed class YewHolder { internal static void Invoke(RepositoryItemTokenEdit properties, bool value) { properties.ShowDropDown = value; } }
    internal sealed class TokenPopulateModeSetter { internal static void Invoke(RepositoryItemTokenEdit properties, TokenEditTokenPopupateMode mode) { properties.TokenPopulateMode = mode; } }
    internal sealed class InstanceHolder0702 { internal static TokenEditTokenCollection Invoke(RepositoryItemTokenEdit properties) { return properties.Tokens; } }
    internal sealed class InstanceHolder0502 { internal static void Invoke(TokenEditTokenCollection tokens) { tokens.BeginUpdate(); } }
    internal sealed class InstanceHolder71 { internal static void Invoke(TokenEditTokenCollection tokens) { tokens.Clear(); } }
    internal sealed class TokenUpdateEnder { internal static void Invoke(TokenEditTokenCollection tokens) { tokens.EndUpdate(); } }
    internal sealed class InstanceHolder97 { internal static TokenEditToken Call() { return new TokenEditToken(); } }
    internal sealed class SingletonHolder093 { internal static void Invoke(TokenEditToken token, string description) { token.Description = description; } }
    internal sealed class EmeraldCarrier { internal static void Invoke(TokenEditToken token, object value) { token.Value = value; } }
    internal sealed class InstanceHolder0794 { internal static void Invoke(TokenEditTokenCollection tokens, TokenEditToken token) { tokens.Add(token); } }
    internal sealed class MetricRouter { internal static List<TokenEditToken> Invoke(TokenEdit edit) { return edit.SelectedItems; } }
    internal sealed class ConstantHolder06 { internal static IEnumerator Invoke(List<TokenEditToken> tokens) { return tokens.GetEnumerator(); } }
    internal sealed class InstanceHolder17 { internal static object Invoke(TokenEditToken token) { return token.Value; } }
    internal sealed class Holder0792 { internal static string Invoke(TokenEditToken token) { return token.Description; } }
    internal sealed class InstanceHolder0413 { internal static void Invoke(Control control) { control.Refresh(); } }
    internal sealed class PictureEditFactory { internal static PictureEdit Run() { return new PictureEdit(); } }
    internal sealed class Sentinel051 { internal static RepositoryItemPictureEdit Invoke(PictureEdit edit) { return edit.Properties; } }
    internal sealed class InstanceHolder0992
    {
        internal static AppearanceObject Invoke(RepositoryItemPictureEdit properties) { return properties.Appearance; }
        internal static AppearanceObject Invoke(RepositoryItemSearchLookUpEdit properties) { return properties.Appearance; }
    }
    internal sealed class Holder085 { internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.AllowFocused = value; } }
    internal sealed class OrderDispatcher { internal static void Invoke(RepositoryItemPictureEdit properties, DefaultBoolean value) { properties.AllowScrollOnMouseWheel = value; } }
    internal sealed class PictureVisibleSetter { internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.ShowScrollBars = value; } }
    internal sealed class Holder0322 { internal static void Invoke(RepositoryItemPictureEdit properties, DefaultBoolean value) { properties.AllowZoomOnMouseWheel = value; } }
    internal sealed class PictureOptionSetter { internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.ShowEditMenuItem = value; } }
    internal sealed class InstanceHolder0623 { internal static void Invoke(RepositoryItemPictureEdit properties, DevExpress.XtraEditors.Repository.ExportMode mode) { properties.ExportMode = mode; } }
    internal sealed class Sentinel042 { internal static void Invoke(RepositoryItemPictureEdit properties, ContentAlignment alignment) { properties.ImageAlignment = alignment; } }
    internal sealed class InterpolationModeSetter { internal static void Invoke(RepositoryItemPictureEdit properties, System.Drawing.Drawing2D.InterpolationMode mode) { properties.InterpolationMode = mode; } }
    internal sealed class InstanceHolder134 { internal static void Invoke(RepositoryItemPictureEdit properties, PictureStoreMode mode) { properties.PictureStoreMode = mode; } }
    internal sealed class Holder0182 { internal static void Invoke(RepositoryItemPictureEdit properties, CameraMenuItemVisibility visibility) { properties.ShowCameraMenuItem = visibility; } }
    internal sealed class AlderVault { internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.ReadOnly = value; } }
    internal sealed class InstanceHolder0474 { internal static void Invoke(RepositoryItemPictureEdit properties, DefaultBoolean value) { properties.ShowZoomSubMenu = value; } }
    internal sealed class InstanceHolder1383 { internal static void Invoke(RepositoryItemPictureEdit properties, PictureSizeMode mode) { properties.SizeMode = mode; } }
    internal sealed class ZoomingModeSetter { internal static void Invoke(RepositoryItemPictureEdit properties, DevExpress.XtraEditors.Repository.ZoomingOperationMode mode) { properties.ZoomingOperationMode = mode; } }
    internal sealed class ActiveLookAndFeelAccessor { internal static UserLookAndFeel Invoke(UserLookAndFeel lookAndFeel) { return lookAndFeel.ActiveLookAndFeel; } }
    internal sealed class ColorBlender { internal static Color Get(int alpha, Color color) { return Color.FromArgb(alpha, color); } }
    internal sealed class SkinPropertiesAccessor { internal static SkinColors Invoke(Skin skin) { return skin.Colors; } }
    internal sealed class InstanceHolder124 { internal static Color Get() { return SystemColors.Window; } }
    internal sealed class InternalHolder74 { internal static Color Get() { return SystemColors.WindowText; } }
    internal sealed class EditDropDownAppearanceAccessor { internal static AppearanceObject Invoke(RepositoryItemSearchLookUpEdit properties) { return properties.AppearanceDropDown; } }
    internal sealed class MouseXAccessor { internal static int Invoke(MouseEventArgs e) { return e.X; } }
    internal sealed class RowRefresher { internal static void Invoke(ColumnView view, int rowHandle) { view.RefreshRow(rowHandle); } }
    internal sealed class ViewEventSubscriber { internal static void Invoke(AdvBandedGridView view, EventHandler handler) { view.MouseLeave += handler; } }
    internal sealed class Holder130 { internal static GridColumn Invoke(RowCellCustomDrawEventArgs e) { return e.Column; } }
    internal sealed class ConstantHolder66 { internal static int Invoke(RowCellCustomDrawEventArgs e) { return e.RowHandle; } }
    internal sealed class Holder1082 { internal static Color Get(int argb) { return Color.FromArgb(argb); } }
    internal sealed class SelfHolder90 { internal static Rectangle Invoke(RowCellCustomDrawEventArgs e) { return e.Bounds; } }
    internal sealed class DefaultHolder078 { internal static void Get(ref Rectangle rectangle, int x, int y) { rectangle.Inflate(x, y); } }
    internal sealed class InstanceHolder2 { internal static GraphicsCache Invoke(RowCellCustomDrawEventArgs e) { return e.Cache; } }
    internal sealed class InstanceHolder026 { internal static void Invoke(GraphicsCache cache, Color color, Rectangle rectangle) { cache.FillRectangle(color, rectangle); } }
    internal sealed class InstanceHolder1352 { internal static void Invoke(RowCellCustomDrawEventArgs e, bool handled) { e.Handled = handled; } }
    internal sealed class DefaultHolder062 { internal static List<IBoundProperty> Get() { return new List<IBoundProperty>(); } }
    internal sealed class SingletonHolder0732 { internal static void Invoke(List<IBoundProperty> list, IBoundProperty property) { list.Add(property); } }
    internal sealed class InstanceHolder0644 { internal static DevExpress.XtraEditors.Filtering.UnboundFilterColumn Get(string caption, string fieldName, Type type, RepositoryItemSearchLookUpEdit editor, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass clauseClass) { return new DevExpress.XtraEditors.Filtering.UnboundFilterColumn(caption, fieldName, type, editor, clauseClass); } }
    internal sealed class ViewColumnsAccessor { internal static GridColumnCollection Invoke(AdvBandedGridView view) { return view.Columns; } }
    internal sealed class ViewColumnsGetter { internal static GridColumnCollection Invoke(AdvBandedGridView view) { return view.Columns; } }
    internal sealed class ViewAppearanceGetter { internal static GridViewAppearances Invoke(AdvBandedGridView view) { return view.Appearance; } }
    internal sealed class VertScrollVisibilitySetter { internal static void Invoke(AdvBandedGridView view, ScrollVisibility visibility) { view.VertScrollVisibility = visibility; } }
    internal sealed class OptionFlagSetter1 { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowDeleteRows = value; } }
    internal sealed class OptionFlagSetter2 { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowFixedGroups = value; } }
    internal sealed class OptionFlagSetter3 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoExpandAllGroups = value; } }
    internal sealed class OptionFlagSetter4 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoPopulateColumns = value; } }
    internal sealed class BehaviorOptionSetter01 { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowDeleteRows = value; } }
    internal sealed class BehaviorOptionSetter02 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoExpandAllGroups = value; } }
    internal sealed class BehaviorOptionSetter03 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoPopulateColumns = value; } }
    internal sealed class OptionFlagSetter5 { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowColumnMRUFilterList = value; } }
    internal sealed class OptionFlagSetter6 { internal static void Invoke(GridOptionsFilter options, bool value) { options.UseNewCustomFilterDialog = value; } }
    internal sealed class FilterOptionSetter01 { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowColumnMRUFilterList = value; } }
    internal sealed class FilterOptionSetter02 { internal static void Invoke(GridOptionsFilter options, bool value) { options.UseNewCustomFilterDialog = value; } }
    internal sealed class OptionFlagSetter7 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowCloseButton = value; } }
    internal sealed class OptionFlagSetter8 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowFindButton = value; } }
    internal sealed class FindOptionSetter01 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowCloseButton = value; } }
    internal sealed class ViewOptionsGetterA { internal static GridOptionsMenu Invoke(AdvBandedGridView view) { return view.OptionsMenu; } }
    internal sealed class OptionsGroupAccessor { internal static GridOptionsMenu Invoke(AdvBandedGridView view) { return view.OptionsMenu; } }
    internal sealed class OptionFlagSetter9 { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowAddNewSummaryItem = value; } }
    internal sealed class OptionFlagSetter10 { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowGroupSortSummaryItems = value; } }
    internal sealed class OptionsGroupSetter01 { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowAddNewSummaryItem = value; } }
    internal sealed class OptionsGroupSetter02 { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowGroupSortSummaryItems = value; } }
    internal sealed class OptionFlagSetter11 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowBandResizing = value; } }
    internal sealed class OptionFlagSetter12 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowColumnMoving = value; } }
    internal sealed class ViewOptionsGetterB { internal static GridOptionsSelection Invoke(AdvBandedGridView view) { return view.OptionsSelection; } }
    internal sealed class OptionFlagSetter13 { internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceFocusedRow = value; } }
    internal sealed class SelectionOptionSetter01 { internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceFocusedRow = value; } }
    internal sealed class OptionFlagSetter14 { internal static void Invoke(GridOptionsView options, bool value) { options.ColumnAutoWidth = value; } }
    internal sealed class OptionFlagSetter15 { internal static void Invoke(GridOptionsView options, bool value) { options.ShowPreview = value; } }
    internal sealed class ViewOptionSetter01 { internal static void Invoke(GridOptionsView options, bool value) { options.ShowPreview = value; } }
    internal sealed class ColumnOptionSetter01 { internal static void Invoke(OptionsColumn options, bool value) { options.AllowFocus = value; } }
    internal sealed class ColumnOptionSetter02 { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowMergeCells = value; } }
    internal sealed class ColumnOptionSetter03 { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.ShowCaptionInHeader = value; } }
    internal sealed class ColumnNumberSetter { internal static void Invoke(GridColumn column, int width) { column.MinWidth = width; } }
    internal sealed class ColumnNumberSetter1 { internal static void Invoke(GridColumn column, int width) { column.MinWidth = width; } }
    internal sealed class ColumnNumberSetter2 { internal static void Invoke(GridColumn column, int width) { column.MaxWidth = width; } }
    internal sealed class ColumnTextSetter { internal static void Invoke(GridColumn column, string caption) { column.Caption = caption; } }
    internal sealed class MenuImageSetter1 { internal static void Invoke(DXMenuItem item, Image image) { item.Image = image; } }
    internal sealed class MenuImageSetter2 { internal static void Invoke(DXMenuItem item, Image image) { item.ImageOptionsImage = image; } }
    internal sealed class MenuClickAdder { internal static void Invoke(DXMenuItem item, EventHandler handler) { item.Click += handler; } }
    internal sealed class SearchBoxParentSetter { internal static void Invoke(Control control, Control parent) { control.Parent = parent; } }
    internal sealed class Holder013 { internal static void Invoke(PictureEdit edit, BorderStyles style) { edit.Properties.BorderStyle = style; } internal static void Invoke(DevExpress.XtraBars.Ribbon.RecentItemControl control, BorderStyles style) { control.BorderStyle = style; } }
}
