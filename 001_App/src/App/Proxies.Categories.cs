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
    // The proxies of the categories, tags and filter panels (GridEditorControl, EntryEditor, FilterSettingsPage, LookupFilterColumn, PickListPanel, BandedGridControl).
    internal sealed class LayoutControlGroupAppearanceGroupGetter { internal static AppearanceObject Invoke(LayoutControlGroup group) { return group.AppearanceGroup; } }
    internal sealed class LayoutControlGroupAppearanceItemCaptionGetter { internal static AppearanceObject Invoke(LayoutControlGroup group) { return group.AppearanceItemCaption; } }
    internal sealed class LayoutControlGroupImageSetter { internal static void Invoke(LayoutControlGroup group, Image image) { group.Image = image; } }
    internal sealed class LayoutControlGroupOptionsItemTextGetter { internal static OptionsItemText Invoke(LayoutControlGroup group) { return group.OptionsItemText; } }
    internal sealed class OptionsItemTextTextAlignModeSetter { internal static void Invoke(OptionsItemText options, TextAlignModeGroup mode) { options.TextAlignMode = mode; } }
    internal sealed class LayoutControlItemImageSetter { internal static void Invoke(LayoutControlItem item, Image image) { item.Image = image; } }
    internal sealed class StyleControllerSetter
    {
        internal static void Invoke(BaseEdit edit, LayoutControl controller) { edit.StyleController = controller; }
        internal static void Invoke(SearchLookUpEdit edit, LayoutControl controller) { edit.StyleController = controller; }
            internal static void Invoke(RatingControl edit, LayoutControl controller) { edit.StyleController = controller; }
            internal static void Invoke(TokenEdit edit, LayoutControl controller) { edit.StyleController = controller; }
    }
    internal sealed class DataTableTableNewRowSubscriber { internal static void Invoke(DataTable table, DataTableNewRowEventHandler handler) { table.TableNewRow += handler; } }
    internal sealed class DataTableRowsGetter { internal static DataRowCollection Invoke(DataTable table) { return table.Rows; } }
    internal sealed class DataRowCollectionFind { internal static DataRow Invoke(DataRowCollection rows, object key) { return rows.Find(key); } }
    internal sealed class DataRowGetChildRows { internal static DataRow[] Invoke(DataRow row, string relation) { return row.GetChildRows(relation); } }
    internal sealed class DataTableNewRow { internal static DataRow Invoke(DataTable table) { return table.NewRow(); } }
    internal sealed class DataRowTableGetter { internal static DataTable Invoke(DataRow row) { return row.Table; } }
    internal sealed class DataRowCollectionAdd { internal static void Invoke(DataRowCollection rows, DataRow row) { rows.Add(row); } }
    internal sealed class DataTableAcceptChanges { internal static void Invoke(DataTable table) { table.AcceptChanges(); } }
    internal sealed class DataSetHasChanges { internal static bool Invoke(DataSet data) { return data.HasChanges(); } }
    internal sealed class DataRowCollectionGetEnumerator { internal static IEnumerator Invoke(DataRowCollection rows) { return rows.GetEnumerator(); } }
    internal sealed class RegexMatches { internal static MatchCollection Call(string input, string pattern) { return Regex.Matches(input, pattern); } }
    internal sealed class MatchCollectionGetEnumerator { internal static IEnumerator Invoke(MatchCollection matches) { return matches.GetEnumerator(); } }
    internal sealed class MatchValueGetter { internal static string Invoke(Match match) { return match.Value; } }
    internal sealed class GuidTryParse { internal static bool Call(string text, ref Guid value) { return Guid.TryParse(text, out value); } }
    internal sealed class GuidListFactory { internal static List<Guid> Call() { return new List<Guid>(); } }
    internal sealed class GuidListContains
    {
        internal static bool Invoke(List<Guid> list, Guid value) { return list.Contains(value); }
        internal static bool Invoke(List<Guid> list, object value) { return value is Guid && list.Contains((Guid)value); }
    }
    internal sealed class GuidListAdd { internal static void Invoke(List<Guid> list, Guid value) { list.Add(value); } }
    internal sealed class GuidListGetEnumerator { internal static List<Guid>.Enumerator Invoke(List<Guid> list) { return list.GetEnumerator(); } }
    internal sealed class GuidListEnumeratorMoveNext { internal static bool Call(ref List<Guid>.Enumerator enumerator) { return enumerator.MoveNext(); } }
    internal sealed class GuidListEnumeratorCurrentGetter { internal static Guid Call(ref List<Guid>.Enumerator enumerator) { return enumerator.Current; } }
    internal sealed class RepositoryItemTextEditDisplayFormatGetter { internal static FormatInfo Invoke(RepositoryItemTextEdit properties) { return properties.DisplayFormat; } }
    internal sealed class RepositoryItemTextEditEditFormatGetter { internal static FormatInfo Invoke(RepositoryItemTextEdit properties) { return properties.EditFormat; } }
    internal sealed class RepositoryItemTextEditFactory { internal static RepositoryItemTextEdit Run() { return new RepositoryItemTextEdit(new TextEdit()); } }
    internal sealed class AutoHeightOrShowMenuSetter
    {
        internal static void Invoke(RepositoryItemTextEdit properties, bool value) { properties.AutoHeight = value; }
        internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.ShowMenu = value; }
    }
    internal sealed class SearchLookUpEditFactory { internal static SearchLookUpEdit Run() { return new SearchLookUpEdit(); } }
    internal sealed class SearchLookUpEditPropertiesGetter { internal static RepositoryItemSearchLookUpEdit Invoke(SearchLookUpEdit edit) { return edit.Properties; } }
    internal sealed class RepositoryItemSearchLookUpEditAutoHeightSetter { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, bool value) { properties.AutoHeight = value; } }
    internal sealed class RepositoryItemSearchLookUpEditShowClearButtonSetter { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, bool value) { properties.ShowClearButton = value; } }
    internal sealed class RepositoryItemSearchLookUpEditShowAddNewButtonSetter { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, bool value) { properties.ShowAddNewButton = value; } }
    internal sealed class RepositoryItemSearchLookUpEditPopupViewTypeSetter { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, DevExpress.XtraEditors.Repository.GridLookUpViewType type) { properties.PopupViewType = type; } }
    internal sealed class RepositoryItemSearchLookUpEditValueMemberSetter { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, string member) { properties.ValueMember = member; } }
    internal sealed class RepositoryItemSearchLookUpEditDisplayMemberSetter { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, string member) { properties.DisplayMember = member; } }
    internal sealed class RepositoryItemSearchLookUpEditDataSourceSetter { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, object dataSource) { properties.DataSource = dataSource; } }
    internal sealed class AppearanceDropDownGetter
    {
        internal static AppearanceObject Invoke(RepositoryItemSearchLookUpEdit properties) { return properties.AppearanceDropDown; }
        internal static AppearanceObject Invoke(RepositoryItemColorPickEdit properties) { return properties.AppearanceDropDown; }
    }
    internal sealed class SearchLookUpEditAddNewValueSubscriber { internal static void Invoke(SearchLookUpEdit edit, AddNewValueEventHandler handler) { edit.AddNewValue += handler; } }
    internal sealed class RepositoryItemSearchLookUpEditRepositoryItemsGetter { internal static List<object> Invoke(RepositoryItemSearchLookUpEdit properties) { return properties.RepositoryItems; } }
    internal sealed class ObjectListAdd { internal static void Invoke(List<object> items, RepositoryItemTextEdit item) { items.Add(item); } }
    internal sealed class RepositoryItemSearchLookUpEditViewSetter { internal static void Invoke(RepositoryItemSearchLookUpEdit properties, AdvBandedGridView view) { properties.View = view; } }
    internal sealed class AdvBandedGridViewOptionsBehaviorGetter { internal static GridOptionsBehavior Invoke(AdvBandedGridView view) { return view.OptionsBehavior; } }
    internal sealed class ColumnViewOptionsFindFindFilterColumnsSetter { internal static void Invoke(ColumnViewOptionsFind options, string columns) { options.FindFilterColumns = columns; } }
    internal sealed class AdvBandedGridViewOptionsMenuGetter { internal static GridOptionsMenu Invoke(AdvBandedGridView view) { return view.OptionsMenu; } }
    internal sealed class GridOptionsMenuShowGroupSortSummaryItemsSetter { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowGroupSortSummaryItems = value; } }
    internal sealed class AdvBandedGridViewOptionsSelectionGetter { internal static GridOptionsSelection Invoke(AdvBandedGridView view) { return view.OptionsSelection; } }
    internal sealed class AdvBandedGridViewSortInfoGetter { internal static GridColumnSortInfoCollection Invoke(AdvBandedGridView view) { return view.SortInfo; } }
    internal sealed class GridColumnSortInfoCollectionAdd { internal static GridColumnSortInfo Invoke(GridColumnSortInfoCollection sortInfo, GridColumnSortInfo info) { sortInfo.Add(info); return info; } }
    internal sealed class GridColumnSortInfoFactory
    {
        internal static GridColumnSortInfo Run(GridColumn column, ColumnSortOrder order) { return new GridColumnSortInfo(column, order); }
        internal static GridColumnSortInfo Call(GridColumn column, ColumnSortOrder order) { return new GridColumnSortInfo(column, order); }
    }
    internal sealed class GridColumnSortInfoCollectionItemSetter { internal static GridColumnSortInfo Invoke(GridColumnSortInfoCollection sortInfo, int index, GridColumnSortInfo info) { return sortInfo[index] = info; } }
    internal sealed class GridColumnCaptionSetter { internal static void Invoke(GridColumn column, string caption) { column.Caption = caption; } }
    internal sealed class AppearanceObjectOptionsGetter { internal static AppearanceOptions Invoke(AppearanceObject appearance) { return appearance.Options; } }
    internal sealed class OptionsColumnShowCaptionInHeaderSetter { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.ShowCaptionInHeader = value; } }
    internal sealed class GridColumnMinWidthSetter { internal static void Invoke(GridColumn column, int width) { column.MinWidth = width; } }
    internal sealed class GridColumnMaxWidthSetter { internal static void Invoke(GridColumn column, int width) { column.MaxWidth = width; } }
    internal sealed class AdvBandedGridViewMouseLeaveSubscriber { internal static void Invoke(AdvBandedGridView view, EventHandler handler) { view.MouseLeave += handler; } }
    internal sealed class ColorPickEditFactory { internal static ColorPickEdit Run() { return new ColorPickEdit(); } }
    internal sealed class ColorPickEditPropertiesGetter { internal static RepositoryItemColorPickEdit Invoke(ColorPickEdit edit) { return edit.Properties; } }
    internal sealed class RepositoryItemColorPickEditAllowNullInputSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, DefaultBoolean value) { properties.AllowNullInput = value; } }
    internal sealed class RepositoryItemColorPickEditAllowDropDownWhenReadOnlySetter { internal static void Invoke(RepositoryItemColorPickEdit properties, DefaultBoolean value) { properties.AllowDropDownWhenReadOnly = value; } }
    internal sealed class RepositoryItemColorPickEditAutomaticColorSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, Color color) { properties.AutomaticColor = color; } }
    internal sealed class ColorEmptyGetter
    {
        internal static Color Run() { return Color.Empty; }
        internal static Color Get() { return Color.Empty; }
    }
    internal sealed class RepositoryItemColorPickEditColorAlignmentSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, HorzAlignment alignment) { properties.ColorAlignment = alignment; } }
    internal sealed class RepositoryItemColorPickEditColorTextSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, ColorText text) { properties.ColorText = text; } }
    internal sealed class RepositoryItemColorPickEditShowCustomColorsSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowCustomColors = value; } }
    internal sealed class RepositoryItemColorPickEditShowSystemColorsSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowSystemColors = value; } }
    internal sealed class RepositoryItemColorPickEditShowDropDownSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, ShowDropDown mode) { properties.ShowDropDown = mode; } }
    internal sealed class RepositoryItemColorPickEditShowWebColorsSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowWebColors = value; } }
    internal sealed class RepositoryItemColorPickEditShowWebSafeColorsSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowWebSafeColors = value; } }
    internal sealed class RepositoryItemColorPickEditShowMoreColorsButtonSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowMoreColorsButton = value; } }
    internal sealed class RepositoryItemColorPickEditStoreColorAsIntegerSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.StoreColorAsInteger = value; } }
    internal sealed class RepositoryItemColorPickEditShowColorDialogSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, bool value) { properties.ShowColorDialog = value; } }
    internal sealed class RepositoryItemColorPickEditTextEditStyleSetter { internal static void Invoke(RepositoryItemColorPickEdit properties, TextEditStyles style) { properties.TextEditStyle = style; } }
    internal sealed class RepositoryItemColorPickEditColorDialogOptionsGetter { internal static ColorDialogOptions Invoke(RepositoryItemColorPickEdit properties) { return properties.ColorDialogOptions; } }
    internal sealed class ColorDialogOptionsAllowTransparencySetter { internal static void Invoke(ColorDialogOptions options, bool value) { options.AllowTransparency = value; } }
    internal sealed class ColorDialogOptionsShowArrowsSetter { internal static void Invoke(ColorDialogOptions options, ShowArrows value) { options.ShowArrows = value; } }
    internal sealed class ColorDialogOptionsShowMakeWebSafeButtonSetter { internal static void Invoke(ColorDialogOptions options, bool value) { options.ShowMakeWebSafeButton = value; } }
    internal sealed class ColorDialogOptionsShowPreviewSetter { internal static void Invoke(ColorDialogOptions options, bool value) { options.ShowPreview = value; } }
    internal sealed class ColorDialogOptionsShowTabsSetter { internal static void Invoke(ColorDialogOptions options, ShowTabs value) { options.ShowTabs = value; } }
    internal sealed class EditValueGetter
    {
        internal static object Invoke(ColorPickEdit edit) { return edit.EditValue; }
        internal static object Invoke(RatingControl edit) { return edit.EditValue; }
            internal static object Invoke(TokenEdit edit) { return edit.EditValue; }
    }
    internal sealed class RatingControlFactory { internal static RatingControl Run() { return new RatingControl(); } }
    internal sealed class RatingControlPropertiesGetter { internal static RepositoryItemRatingControl Invoke(RatingControl control) { return control.Properties; } }
    internal sealed class RepositoryItemRatingControlItemPaddingSetter { internal static void Invoke(RepositoryItemRatingControl properties, System.Windows.Forms.Padding padding) { properties.ItemPadding = padding; } }
    internal sealed class TokenEditFactory { internal static TokenEdit Run() { return new TokenEdit(); } }
    internal sealed class TokenEditPropertiesGetter { internal static RepositoryItemTokenEdit Invoke(TokenEdit edit) { return edit.Properties; } }
    internal sealed class RepositoryItemTokenEditAutoHeightModeSetter { internal static void Invoke(RepositoryItemTokenEdit properties, TokenEditAutoHeightMode mode) { properties.AutoHeightMode = mode; } }
    internal sealed class RepositoryItemTokenEditShowRemoveTokenButtonsSetter { internal static void Invoke(RepositoryItemTokenEdit properties, DefaultBoolean value) { properties.ShowRemoveTokenButtons = value; } }
    internal sealed class RepositoryItemTokenEditEditModeSetter { internal static void Invoke(RepositoryItemTokenEdit properties, TokenEditMode mode) { properties.EditMode = mode; } }
    internal sealed class RepositoryItemTokenEditEditValueSeparatorCharSetter { internal static void Invoke(RepositoryItemTokenEdit properties, char separator) { properties.EditValueSeparatorChar = separator; } }
    internal sealed class RepositoryItemTokenEditSeparatorsGetter { internal static System.Collections.Specialized.StringCollection Invoke(RepositoryItemTokenEdit properties) { return properties.Separators; } }
    internal sealed class StringCollectionAddRange { internal static void Invoke(System.Collections.Specialized.StringCollection collection, string[] values) { collection.AddRange(values); } }
    internal sealed class RepositoryItemTokenEditShowDropDownSetter { internal static void Invoke(RepositoryItemTokenEdit properties, bool value) { properties.ShowDropDown = value; } }
    internal sealed class RepositoryItemTokenEditTokenPopulateModeSetter { internal static void Invoke(RepositoryItemTokenEdit properties, TokenEditTokenPopupateMode mode) { properties.TokenPopulateMode = mode; } }
    internal sealed class RepositoryItemTokenEditTokensGetter { internal static TokenEditTokenCollection Invoke(RepositoryItemTokenEdit properties) { return properties.Tokens; } }
    internal sealed class TokenEditTokenCollectionBeginUpdate { internal static void Invoke(TokenEditTokenCollection tokens) { tokens.BeginUpdate(); } }
    internal sealed class TokenEditTokenCollectionClear { internal static void Invoke(TokenEditTokenCollection tokens) { tokens.Clear(); } }
    internal sealed class TokenEditTokenCollectionEndUpdate { internal static void Invoke(TokenEditTokenCollection tokens) { tokens.EndUpdate(); } }
    internal sealed class TokenEditTokenFactory { internal static TokenEditToken Call() { return new TokenEditToken(); } }
    internal sealed class TokenEditTokenDescriptionSetter { internal static void Invoke(TokenEditToken token, string description) { token.Description = description; } }
    internal sealed class TokenEditTokenValueSetter { internal static void Invoke(TokenEditToken token, object value) { token.Value = value; } }
    internal sealed class TokenEditTokenCollectionAdd { internal static void Invoke(TokenEditTokenCollection tokens, TokenEditToken token) { tokens.Add(token); } }
    internal sealed class TokenEditSelectedItemsGetter { internal static List<TokenEditToken> Invoke(TokenEdit edit) { return edit.SelectedItems; } }
    internal sealed class TokenEditTokenListGetEnumerator { internal static IEnumerator Invoke(List<TokenEditToken> tokens) { return tokens.GetEnumerator(); } }
    internal sealed class TokenEditTokenValueGetter { internal static object Invoke(TokenEditToken token) { return token.Value; } }
    internal sealed class TokenEditTokenDescriptionGetter { internal static string Invoke(TokenEditToken token) { return token.Description; } }
    internal sealed class ControlRefresh { internal static void Invoke(Control control) { control.Refresh(); } }
    internal sealed class PictureEditFactory { internal static PictureEdit Run() { return new PictureEdit(); } }
    internal sealed class PictureEditPropertiesGetter { internal static RepositoryItemPictureEdit Invoke(PictureEdit edit) { return edit.Properties; } }
    internal sealed class RepositoryItemAppearanceGetter
    {
        internal static AppearanceObject Invoke(RepositoryItemPictureEdit properties) { return properties.Appearance; }
        internal static AppearanceObject Invoke(RepositoryItemSearchLookUpEdit properties) { return properties.Appearance; }
    }
    internal sealed class RepositoryItemPictureEditAllowFocusedSetter { internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.AllowFocused = value; } }
    internal sealed class RepositoryItemPictureEditAllowScrollOnMouseWheelSetter { internal static void Invoke(RepositoryItemPictureEdit properties, DefaultBoolean value) { properties.AllowScrollOnMouseWheel = value; } }
    internal sealed class RepositoryItemPictureEditShowScrollBarsSetter { internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.ShowScrollBars = value; } }
    internal sealed class RepositoryItemPictureEditAllowZoomOnMouseWheelSetter { internal static void Invoke(RepositoryItemPictureEdit properties, DefaultBoolean value) { properties.AllowZoomOnMouseWheel = value; } }
    internal sealed class RepositoryItemPictureEditShowEditMenuItemSetter { internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.ShowEditMenuItem = value; } }
    internal sealed class RepositoryItemPictureEditExportModeSetter { internal static void Invoke(RepositoryItemPictureEdit properties, DevExpress.XtraEditors.Repository.ExportMode mode) { properties.ExportMode = mode; } }
    internal sealed class RepositoryItemPictureEditImageAlignmentSetter { internal static void Invoke(RepositoryItemPictureEdit properties, ContentAlignment alignment) { properties.ImageAlignment = alignment; } }
    internal sealed class RepositoryItemPictureEditInterpolationModeSetter { internal static void Invoke(RepositoryItemPictureEdit properties, System.Drawing.Drawing2D.InterpolationMode mode) { properties.InterpolationMode = mode; } }
    internal sealed class RepositoryItemPictureEditPictureStoreModeSetter { internal static void Invoke(RepositoryItemPictureEdit properties, PictureStoreMode mode) { properties.PictureStoreMode = mode; } }
    internal sealed class RepositoryItemPictureEditShowCameraMenuItemSetter { internal static void Invoke(RepositoryItemPictureEdit properties, CameraMenuItemVisibility visibility) { properties.ShowCameraMenuItem = visibility; } }
    internal sealed class RepositoryItemPictureEditReadOnlySetter { internal static void Invoke(RepositoryItemPictureEdit properties, bool value) { properties.ReadOnly = value; } }
    internal sealed class RepositoryItemPictureEditShowZoomSubMenuSetter { internal static void Invoke(RepositoryItemPictureEdit properties, DefaultBoolean value) { properties.ShowZoomSubMenu = value; } }
    internal sealed class RepositoryItemPictureEditSizeModeSetter { internal static void Invoke(RepositoryItemPictureEdit properties, PictureSizeMode mode) { properties.SizeMode = mode; } }
    internal sealed class RepositoryItemPictureEditZoomingOperationModeSetter { internal static void Invoke(RepositoryItemPictureEdit properties, DevExpress.XtraEditors.Repository.ZoomingOperationMode mode) { properties.ZoomingOperationMode = mode; } }
    internal sealed class UserLookAndFeelActiveLookAndFeelGetter { internal static UserLookAndFeel Invoke(UserLookAndFeel lookAndFeel) { return lookAndFeel.ActiveLookAndFeel; } }
    internal sealed class SystemColorsWindowGetter { internal static Color Get() { return SystemColors.Window; } }
    internal sealed class SystemColorsWindowTextGetter { internal static Color Get() { return SystemColors.WindowText; } }
    internal sealed class RepositoryItemSearchLookUpEditAppearanceDropDownGetter { internal static AppearanceObject Invoke(RepositoryItemSearchLookUpEdit properties) { return properties.AppearanceDropDown; } }
    internal sealed class RowCellCustomDrawEventArgsColumnGetter { internal static GridColumn Invoke(RowCellCustomDrawEventArgs e) { return e.Column; } }
    internal sealed class RowCellCustomDrawEventArgsRowHandleGetter { internal static int Invoke(RowCellCustomDrawEventArgs e) { return e.RowHandle; } }
    internal sealed class RowCellCustomDrawEventArgsBoundsGetter { internal static Rectangle Invoke(RowCellCustomDrawEventArgs e) { return e.Bounds; } }
    internal sealed class RectangleInflate { internal static void Get(ref Rectangle rectangle, int x, int y) { rectangle.Inflate(x, y); } }
    internal sealed class RowCellCustomDrawEventArgsCacheGetter { internal static GraphicsCache Invoke(RowCellCustomDrawEventArgs e) { return e.Cache; } }
    internal sealed class GraphicsCacheFillRectangle { internal static void Invoke(GraphicsCache cache, Color color, Rectangle rectangle) { cache.FillRectangle(color, rectangle); } }
    internal sealed class RowCellCustomDrawEventArgsHandledSetter { internal static void Invoke(RowCellCustomDrawEventArgs e, bool handled) { e.Handled = handled; } }
    internal sealed class IBoundPropertyListFactory { internal static List<IBoundProperty> Get() { return new List<IBoundProperty>(); } }
    internal sealed class IBoundPropertyListAdd { internal static void Invoke(List<IBoundProperty> list, IBoundProperty property) { list.Add(property); } }
    internal sealed class UnboundFilterColumnFactory { internal static DevExpress.XtraEditors.Filtering.UnboundFilterColumn Get(string caption, string fieldName, Type type, RepositoryItemSearchLookUpEdit editor, DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass clauseClass) { return new DevExpress.XtraEditors.Filtering.UnboundFilterColumn(caption, fieldName, type, editor, clauseClass); } }
    internal sealed class AdvBandedGridViewAppearanceGetter { internal static GridViewAppearances Invoke(AdvBandedGridView view) { return view.Appearance; } }
    internal sealed class AdvBandedGridViewVertScrollVisibilitySetter { internal static void Invoke(AdvBandedGridView view, ScrollVisibility visibility) { view.VertScrollVisibility = visibility; } }
    internal sealed class DXMenuItemClickSubscriber { internal static void Invoke(DXMenuItem item, EventHandler handler) { item.Click += handler; } }
    internal sealed class BorderStyleSetter { internal static void Invoke(PictureEdit edit, BorderStyles style) { edit.Properties.BorderStyle = style; } internal static void Invoke(DevExpress.XtraBars.Ribbon.RecentItemControl control, BorderStyles style) { control.BorderStyle = style; } }
}
