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

namespace App
{
    // Proxies the file list shares with the categories panels.
    internal sealed class ControlCreateControl { internal static void Run(Control control) { control.CreateControl(); } internal static void Call(Control control) { control.CreateControl(); } }
    internal sealed class SimpleSheetsApplicationImageResourcesGetter { internal static ResourceManager Run() { return SimpleSheetsApplication.ImageResources; } internal static ResourceManager Call() { return SimpleSheetsApplication.ImageResources; } }
    internal sealed class ResourceManagerGetImage { internal static Image Invoke(ResourceManager resources, string name) { return (Image)resources.GetObject(name); } }
    internal sealed class UserLookAndFeelDefaultGetter
    {
        internal static UserLookAndFeel Run() { return UserLookAndFeel.Default; } internal static UserLookAndFeel Call() { return UserLookAndFeel.Default; }
        internal static UserLookAndFeel Get() { return UserLookAndFeel.Default; }
    }
    internal sealed class UserLookAndFeelStyleChangedSubscriber { internal static void Invoke(UserLookAndFeel lookAndFeel, EventHandler handler) { lookAndFeel.StyleChanged += handler; } }
    internal sealed class BindingSourceFactory { internal static BindingSource Run(object dataSource, string dataMember) { return new BindingSource(dataSource, dataMember); } internal static BindingSource Call(object dataSource, string dataMember) { return new BindingSource(dataSource, dataMember); } }
    internal sealed class DataSetTablesGetter { internal static DataTableCollection Invoke(DataSet data) { return data.Tables; } }
    internal sealed class DataTableCollectionItemGetter { internal static DataTable Invoke(DataTableCollection tables, string name) { return tables[name]; } }
    internal sealed class DataTableRowChangedSubscriber { internal static void Invoke(DataTable table, DataRowChangeEventHandler handler) { table.RowChanged += handler; } }
    internal sealed class DataTableRowDeletedSubscriber { internal static void Invoke(DataTable table, DataRowChangeEventHandler handler) { table.RowDeleted += handler; } }
    internal sealed class DataTableTableClearedSubscriber { internal static void Invoke(DataTable table, DataTableClearEventHandler handler) { table.TableCleared += handler; } }
    internal sealed class DataRowRowStateGetter { internal static DataRowState Invoke(DataRow row) { return row.RowState; } }
    internal sealed class DataRowItemGetter { internal static object Invoke(DataRow row, string column) { return row[column]; } }
    internal sealed class DataRowDelete { internal static void Invoke(DataRow row) { row.Delete(); } }
    internal sealed class DataSetAcceptChanges { internal static void Invoke(DataSet data) { data.AcceptChanges(); } }
    internal sealed class FormatInfoFormatTypeSetter { internal static void Invoke(FormatInfo format, FormatType type) { format.FormatType = type; } }
    internal sealed class FormatInfoFormatStringSetter { internal static void Invoke(FormatInfo format, string text) { format.FormatString = text; } }
    internal sealed class NullTextSetter
    {
        internal static void Invoke(RepositoryItemPictureEdit properties, string text) { properties.NullText = text; }
        internal static void Invoke(RepositoryItemSearchLookUpEdit properties, string text) { properties.NullText = text; }
    }
    internal sealed class AdvBandedGridViewFactory { internal static AdvBandedGridView Run() { return new AdvBandedGridView(); } internal static AdvBandedGridView Call() { return new AdvBandedGridView(); } }
    internal sealed class GridViewAppearancesRowGetter { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.Row; } }
    internal sealed class AdvBandedGridViewBorderStyleSetter { internal static void Invoke(AdvBandedGridView view, BorderStyles style) { view.BorderStyle = style; } }
    internal sealed class AdvBandedGridViewFocusRectStyleSetter { internal static void Invoke(AdvBandedGridView view, DrawFocusRectStyle style) { view.FocusRectStyle = style; } }
    internal sealed class AdvBandedGridViewScrollStyleSetter { internal static void Invoke(AdvBandedGridView view, ScrollStyleFlags style) { view.ScrollStyle = style; } }
    internal sealed class AdvBandedGridViewHorzScrollVisibilitySetter { internal static void Invoke(AdvBandedGridView view, ScrollVisibility visibility) { view.HorzScrollVisibility = visibility; } }
    internal sealed class AdvBandedGridViewNameSetter { internal static void Invoke(AdvBandedGridView view, string name) { view.Name = name; } }
    internal sealed class AdvBandedGridViewLevelIndentSetter { internal static void Invoke(AdvBandedGridView view, int indent) { view.LevelIndent = indent; } }
    internal sealed class GridOptionsBehaviorAllowAddRowsSetter { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowAddRows = value; } }
    internal sealed class GridOptionsBehaviorAllowIncrementalSearchSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AllowIncrementalSearch = value; } }
    internal sealed class GridOptionsBehaviorAllowPartialGroupsSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AllowPartialGroups = value; } }
    internal sealed class GridOptionsBehaviorAllowPixelScrollingSetter { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowPixelScrolling = value; } }
    internal sealed class GridOptionsBehaviorAllowPartialRedrawOnScrollingSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AllowPartialRedrawOnScrolling = value; } }
    internal sealed class GridOptionsBehaviorAutoSelectAllInEditorSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoSelectAllInEditor = value; } }
    internal sealed class GridOptionsBehaviorAutoUpdateTotalSummarySetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoUpdateTotalSummary = value; } }
    internal sealed class GridOptionsBehaviorEditingModeSetter { internal static void Invoke(GridOptionsBehavior options, GridEditingMode mode) { options.EditingMode = mode; } }
    internal sealed class GridOptionsBehaviorEditorShowModeSetter { internal static void Invoke(GridOptionsBehavior options, EditorShowMode mode) { options.EditorShowMode = mode; } }
    internal sealed class GridOptionsBehaviorCacheValuesOnRowUpdatingSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.CacheValuesOnRowUpdating = value; } }
    internal sealed class GridOptionsBehaviorCopyToClipboardWithColumnHeadersSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.CopyToClipboardWithColumnHeaders = value; } }
    internal sealed class GridOptionsBehaviorEditableSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.Editable = value; } }
    internal sealed class GridOptionsBehaviorFocusLeaveOnTabSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.FocusLeaveOnTab = value; } }
    internal sealed class GridOptionsBehaviorImmediateUpdateRowPositionSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.ImmediateUpdateRowPosition = value; } }
    internal sealed class GridOptionsBehaviorKeepFocusedRowOnUpdateSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.KeepFocusedRowOnUpdate = value; } }
    internal sealed class GridOptionsBehaviorKeepGroupExpandedOnSortingSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.KeepGroupExpandedOnSorting = value; } }
    internal sealed class AdvBandedGridViewOptionsClipboardGetter { internal static GridOptionsClipboard Invoke(AdvBandedGridView view) { return view.OptionsClipboard; } }
    internal sealed class GridOptionsClipboardAllowCopySetter { internal static void Invoke(GridOptionsClipboard options, DefaultBoolean value) { options.AllowCopy = value; } }
    internal sealed class AdvBandedGridViewOptionsFilterGetter { internal static GridOptionsFilter Invoke(AdvBandedGridView view) { return view.OptionsFilter; } }
    internal sealed class GridOptionsFilterAllowFilterEditorSetter { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowFilterEditor = value; } }
    internal sealed class GridOptionsFilterAllowFilterIncrementalSearchSetter { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowFilterIncrementalSearch = value; } }
    internal sealed class GridOptionsFilterAllowMRUFilterListSetter { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowMRUFilterList = value; } }
    internal sealed class GridOptionsFilterAllowMultiSelectInCheckedFilterPopupSetter { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowMultiSelectInCheckedFilterPopup = value; } }
    internal sealed class GridOptionsFilterFilterEditorUseMenuForOperandsAndOperatorsSetter { internal static void Invoke(GridOptionsFilter options, bool value) { options.FilterEditorUseMenuForOperandsAndOperators = value; } }
    internal sealed class GridOptionsFilterShowAllTableValuesInCheckedFilterPopupSetter { internal static void Invoke(GridOptionsFilter options, bool value) { options.ShowAllTableValuesInCheckedFilterPopup = value; } }
    internal sealed class GridOptionsFilterShowAllTableValuesInFilterPopupSetter { internal static void Invoke(GridOptionsFilter options, bool value) { options.ShowAllTableValuesInFilterPopup = value; } }
    internal sealed class AdvBandedGridViewOptionsFindGetter { internal static ColumnViewOptionsFind Invoke(AdvBandedGridView view) { return view.OptionsFind; } }
    internal sealed class ColumnViewOptionsFindAllowFindPanelSetter { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.AllowFindPanel = value; } }
    internal sealed class ColumnViewOptionsFindAlwaysVisibleSetter { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.AlwaysVisible = value; } }
    internal sealed class ColumnViewOptionsFindClearFindOnCloseSetter { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ClearFindOnClose = value; } }
    internal sealed class ColumnViewOptionsFindFindModeSetter { internal static void Invoke(ColumnViewOptionsFind options, FindMode mode) { options.FindMode = mode; } }
    internal sealed class ColumnViewOptionsFindHighlightFindResultsSetter { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.HighlightFindResults = value; } }
    internal sealed class ColumnViewOptionsFindShowClearButtonSetter { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowClearButton = value; } }
    internal sealed class ColumnViewOptionsFindShowSearchNavButtonsSetter { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowSearchNavButtons = value; } }
    internal sealed class GridOptionsMenuEnableColumnMenuSetter { internal static void Invoke(GridOptionsMenu options, bool value) { options.EnableColumnMenu = value; } }
    internal sealed class GridOptionsMenuEnableFooterMenuSetter { internal static void Invoke(GridOptionsMenu options, bool value) { options.EnableFooterMenu = value; } }
    internal sealed class GridOptionsMenuEnableGroupPanelMenuSetter { internal static void Invoke(GridOptionsMenu options, bool value) { options.EnableGroupPanelMenu = value; } }
    internal sealed class GridOptionsMenuShowAutoFilterRowItemSetter { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowAutoFilterRowItem = value; } }
    internal sealed class GridOptionsMenuShowDateTimeGroupIntervalItemsSetter { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowDateTimeGroupIntervalItems = value; } }
    internal sealed class AdvBandedGridViewOptionsCustomizationGetter { internal static GridOptionsCustomization Invoke(AdvBandedGridView view) { return view.OptionsCustomization; } }
    internal sealed class GridOptionsCustomizationAllowBandMovingSetter { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowBandMoving = value; } }
    internal sealed class GridOptionsCustomizationAllowChangeBandParentSetter { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowChangeBandParent = value; } }
    internal sealed class GridOptionsCustomizationAllowChangeColumnParentSetter { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowChangeColumnParent = value; } }
    internal sealed class GridOptionsCustomizationAllowColumnResizingSetter { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowColumnResizing = value; } }
    internal sealed class GridOptionsCustomizationAllowFilterSetter { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowFilter = value; } }
    internal sealed class GridOptionsCustomizationAllowGroupSetter { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowGroup = value; } }
    internal sealed class GridOptionsSelectionEnableAppearanceFocusedCellSetter { internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceFocusedCell = value; } }
    internal sealed class GridOptionsSelectionEnableAppearanceHideSelectionSetter { internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceHideSelection = value; } }
    internal sealed class GridOptionsSelectionEnableAppearanceHotTrackedRowSetter { internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceHotTrackedRow = value; } }
    internal sealed class GridOptionsSelectionInvertSelectionSetter { internal static void Invoke(GridOptionsSelection options, bool value) { options.InvertSelection = value; } }
    internal sealed class GridOptionsSelectionMultiSelectSetter { internal static void Invoke(GridOptionsSelection options, bool value) { options.MultiSelect = value; } }
    internal sealed class AdvBandedGridViewOptionsViewGetter { internal static GridOptionsView Invoke(AdvBandedGridView view) { return view.OptionsView; } }
    internal sealed class GridOptionsViewAllowCellMergeSetter { internal static void Invoke(GridOptionsView options, bool value) { options.AllowCellMerge = value; } }
    internal sealed class GridOptionsViewAllowHtmlDrawGroupsSetter { internal static void Invoke(GridOptionsView options, bool value) { options.AllowHtmlDrawGroups = value; } }
    internal sealed class GridOptionsViewAllowHtmlDrawHeadersSetter { internal static void Invoke(GridOptionsView options, bool value) { options.AllowHtmlDrawHeaders = value; } }
    internal sealed class GridOptionsViewAnimationTypeSetter { internal static void Invoke(GridOptionsView options, GridAnimationType type) { options.AnimationType = type; } }
    internal sealed class GridOptionsViewAutoCalcPreviewLineCountSetter { internal static void Invoke(GridOptionsView options, bool value) { options.AutoCalcPreviewLineCount = value; } }
    internal sealed class GridOptionsViewColumnHeaderAutoHeightSetter { internal static void Invoke(GridOptionsView options, DefaultBoolean value) { options.ColumnHeaderAutoHeight = value; } }
    internal sealed class GridOptionsViewEnableAppearanceEvenRowSetter { internal static void Invoke(GridOptionsView options, bool value) { options.EnableAppearanceEvenRow = value; } }
    internal sealed class GridOptionsViewEnableAppearanceOddRowSetter { internal static void Invoke(GridOptionsView options, bool value) { options.EnableAppearanceOddRow = value; } }
    internal sealed class GridOptionsViewGroupFooterShowModeSetter { internal static void Invoke(GridOptionsView options, GroupFooterShowMode mode) { options.GroupFooterShowMode = mode; } }
    internal sealed class GridOptionsViewHeaderFilterButtonShowModeSetter { internal static void Invoke(GridOptionsView options, FilterButtonShowMode mode) { options.HeaderFilterButtonShowMode = mode; } }
    internal sealed class GridOptionsViewNewItemRowPositionSetter { internal static void Invoke(GridOptionsView options, NewItemRowPosition position) { options.NewItemRowPosition = position; } }
    internal sealed class GridOptionsViewRowAutoHeightSetter { internal static void Invoke(GridOptionsView options, bool value) { options.RowAutoHeight = value; } }
    internal sealed class GridOptionsViewShowAutoFilterRowSetter { internal static void Invoke(GridOptionsView options, bool value) { options.ShowAutoFilterRow = value; } }
    internal sealed class GridOptionsViewShowButtonsSetter { internal static void Invoke(GridOptionsView options, ShowButtonModeEnum mode) { options.ShowButtons = mode; } }
    internal sealed class GridOptionsViewShowBandsSetter { internal static void Invoke(GridOptionsView options, bool value) { options.ShowBands = value; } }
    internal sealed class GridOptionsViewShowChildrenInGroupPanelSetter { internal static void Invoke(GridOptionsView options, bool value) { options.ShowChildrenInGroupPanel = value; } }
    internal sealed class GridOptionsViewShowColumnHeadersSetter { internal static void Invoke(GridOptionsView options, bool value) { options.ShowColumnHeaders = value; } }
    internal sealed class GridOptionsViewShowFilterPanelModeSetter { internal static void Invoke(GridOptionsView options, ShowFilterPanelMode mode) { options.ShowFilterPanelMode = mode; } }
    internal sealed class GridOptionsViewShowFooterSetter { internal static void Invoke(GridOptionsView options, bool value) { options.ShowFooter = value; } }
    internal sealed class GridOptionsViewShowGroupExpandCollapseButtonsSetter { internal static void Invoke(GridOptionsView options, bool value) { options.ShowGroupExpandCollapseButtons = value; } }
    internal sealed class GridOptionsViewShowGroupPanelSetter { internal static void Invoke(GridOptionsView options, bool value) { options.ShowGroupPanel = value; } }
    internal sealed class GridOptionsViewShowHorizontalLinesSetter { internal static void Invoke(GridOptionsView options, DefaultBoolean value) { options.ShowHorizontalLines = value; } }
    internal sealed class GridOptionsViewShowIndicatorSetter { internal static void Invoke(GridOptionsView options, bool value) { options.ShowIndicator = value; } }
    internal sealed class GridOptionsViewShowVerticalLinesSetter { internal static void Invoke(GridOptionsView options, DefaultBoolean value) { options.ShowVerticalLines = value; } }
    internal sealed class GridOptionsViewAllowGlyphSkinningSetter { internal static void Invoke(GridOptionsView options, DefaultBoolean value) { options.AllowGlyphSkinning = value; } }
    internal sealed class GridOptionsViewShowViewCaptionSetter { internal static void Invoke(GridOptionsView options, bool value) { options.ShowViewCaption = value; } }
    internal sealed class GridOptionsViewWaitAnimationOptionsSetter { internal static void Invoke(GridOptionsView options, WaitAnimationOptions value) { options.WaitAnimationOptions = value; } }
    internal sealed class BandedGridColumnFactory { internal static BandedGridColumn Run() { return new BandedGridColumn(); } internal static BandedGridColumn Call() { return new BandedGridColumn(); } }
    internal sealed class GridColumnCollectionAdd { internal static int Invoke(GridColumnCollection columns, GridColumn column) { return ((IList)columns).Add(column); } }
    internal sealed class GridColumnGroupIndexSetter { internal static void Invoke(GridColumn column, int index) { column.GroupIndex = index; } }
    internal sealed class GridColumnGroupIntervalSetter { internal static void Invoke(GridColumn column, ColumnGroupInterval interval) { column.GroupInterval = interval; } }
    internal sealed class GridColumnFieldNameSetter { internal static void Invoke(GridColumn column, string fieldName) { column.FieldName = fieldName; } }
    internal sealed class GridColumnVisibleSetter { internal static void Invoke(GridColumn column, bool visible) { column.Visible = visible; } }
    internal sealed class TypeGetProperty { internal static PropertyInfo Invoke(Type type, string name, BindingFlags flags) { return type.GetProperty(name, flags); } }
    internal sealed class PropertyInfoSetValue { internal static void Invoke(PropertyInfo property, object target, object value) { property.SetValue(target, value); } }
    internal sealed class GridColumnWidthSetter { internal static void Invoke(GridColumn column, int width) { column.Width = width; } }
    internal sealed class GridColumnUnboundExpressionSetter { internal static void Invoke(GridColumn column, string expression) { column.UnboundExpression = expression; } }
    internal sealed class GridColumnAppearanceCellGetter { internal static AppearanceObject Invoke(GridColumn column) { return column.AppearanceCell; } }
    internal sealed class AppearanceObjectTextOptionsGetter { internal static TextOptions Invoke(AppearanceObject appearance) { return appearance.TextOptions; } }
    internal sealed class TextOptionsHAlignmentSetter { internal static void Invoke(TextOptions options, HorzAlignment alignment) { options.HAlignment = alignment; } }
    internal sealed class TextOptionsVAlignmentSetter { internal static void Invoke(TextOptions options, VertAlignment alignment) { options.VAlignment = alignment; } }
    internal sealed class TextOptionsTrimmingSetter { internal static void Invoke(TextOptions options, Trimming trimming) { options.Trimming = trimming; } }
    internal sealed class TextOptionsWordWrapSetter { internal static void Invoke(TextOptions options, WordWrap wrap) { options.WordWrap = wrap; } }
    internal sealed class AppearanceOptionsUseTextOptionsSetter { internal static void Invoke(AppearanceOptions options, bool value) { options.UseTextOptions = value; } }
    internal sealed class GridColumnOptionsColumnGetter { internal static OptionsColumn Invoke(GridColumn column) { return column.OptionsColumn; } }
    internal sealed class OptionsColumnAllowEditSetter { internal static void Invoke(OptionsColumn options, bool value) { options.AllowEdit = value; } }
    internal sealed class OptionsColumnAllowGroupSetter { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowGroup = value; } }
    internal sealed class OptionsColumnAllowIncrementalSearchSetter { internal static void Invoke(OptionsColumn options, bool value) { options.AllowIncrementalSearch = value; } }
    internal sealed class OptionsColumnAllowSortSetter { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowSort = value; } }
    internal sealed class OptionsColumnAllowMoveSetter { internal static void Invoke(OptionsColumn options, bool value) { options.AllowMove = value; } }
    internal sealed class OptionsColumnAllowSizeSetter { internal static void Invoke(OptionsColumn options, bool value) { options.AllowSize = value; } }
    internal sealed class OptionsColumnFixedWidthSetter { internal static void Invoke(OptionsColumn options, bool value) { options.FixedWidth = value; } }
    internal sealed class OptionsColumnAllowHtmlDrawSetter { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowHtmlDraw = value; } }
    internal sealed class OptionsColumnReadOnlySetter { internal static void Invoke(OptionsColumn options, bool value) { options.ReadOnly = value; } }
    internal sealed class GridColumnOptionsFilterGetter { internal static OptionsColumnFilter Invoke(GridColumn column) { return column.OptionsFilter; } }
    internal sealed class OptionsColumnFilterAllowAutoFilterSetter { internal static void Invoke(OptionsColumnFilter options, bool value) { options.AllowAutoFilter = value; } }
    internal sealed class OptionsColumnFilterAllowInHeaderSearchSetter { internal static void Invoke(OptionsColumnFilter options, DefaultBoolean value) { options.AllowInHeaderSearch = value; } }
    internal sealed class GridBandFactory { internal static GridBand Run() { return new GridBand(); } internal static GridBand Call() { return new GridBand(); } }
    internal sealed class GridBandColumnsGetter { internal static BandedGridColumnCollection Invoke(GridBand band) { return band.Columns; } }
    internal sealed class GridColumnCollectionItemGetter { internal static GridColumn Invoke(GridColumnCollection columns, int index) { return columns[index]; } }
    internal sealed class BandedGridColumnCollectionAdd { internal static void Invoke(BandedGridColumnCollection columns, GridColumn column) { columns.Add((BandedGridColumn)column); } }
    internal sealed class GridBandOptionsBandGetter { internal static OptionsBand Invoke(GridBand band) { return band.OptionsBand; } }
    internal sealed class OptionsBandAllowHotTrackSetter { internal static void Invoke(OptionsBand options, bool value) { options.AllowHotTrack = value; } }
    internal sealed class OptionsBandAllowMoveSetter { internal static void Invoke(OptionsBand options, bool value) { options.AllowMove = value; } }
    internal sealed class OptionsBandAllowPressSetter { internal static void Invoke(OptionsBand options, bool value) { options.AllowPress = value; } }
    internal sealed class OptionsBandAllowSizeSetter { internal static void Invoke(OptionsBand options, bool value) { options.AllowSize = value; } }
    internal sealed class OptionsBandShowCaptionSetter { internal static void Invoke(OptionsBand options, bool value) { options.ShowCaption = value; } }
    internal sealed class AdvBandedGridViewBandsGetter { internal static GridBandCollection Invoke(AdvBandedGridView view) { return view.Bands; } }
    internal sealed class GridBandCollectionAdd { internal static GridBand Invoke(GridBandCollection bands, GridBand band) { bands.Add(band); return band; } }
    internal sealed class AdvBandedGridViewCalcPreviewTextSubscriber { internal static void Invoke(AdvBandedGridView view, CalcPreviewTextEventHandler handler) { view.CalcPreviewText += handler; } }
    internal sealed class AdvBandedGridViewCalcRowHeightSubscriber { internal static void Invoke(AdvBandedGridView view, RowHeightEventHandler handler) { view.CalcRowHeight += handler; } }
    internal sealed class AdvBandedGridViewCustomDrawCellSubscriber { internal static void Invoke(AdvBandedGridView view, RowCellCustomDrawEventHandler handler) { view.CustomDrawCell += handler; } }
    internal sealed class AdvBandedGridViewMouseMoveSubscriber { internal static void Invoke(AdvBandedGridView view, MouseEventHandler handler) { view.MouseMove += handler; } }
    internal sealed class RepositoryItemRatingControlFillPrecisionSetter { internal static void Invoke(RepositoryItemRatingControl properties, RatingItemFillPrecision precision) { properties.FillPrecision = precision; } }
    internal sealed class AppearanceObjectBackColorSetter { internal static void Invoke(AppearanceObject appearance, Color color) { appearance.BackColor = color; } }
}
