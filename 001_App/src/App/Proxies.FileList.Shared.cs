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
    // Proxies the file list shares with the categories panels (same text as theirs).
    internal sealed class ControlTheming { internal static void Run(Control control) { control.CreateControl(); } internal static void Call(Control control) { control.CreateControl(); } }
    internal sealed class Holder128 { internal static ResourceManager Run() { return RowSource.ImageResources; } internal static ResourceManager Call() { return RowSource.ImageResources; } }
    internal sealed class InstanceHolder0642 { internal static Image Invoke(ResourceManager resources, string name) { return (Image)resources.GetObject(name); } }
    internal sealed class OrderAdapter
    {
        internal static UserLookAndFeel Run() { return UserLookAndFeel.Default; } internal static UserLookAndFeel Call() { return UserLookAndFeel.Default; }
        internal static UserLookAndFeel Get() { return UserLookAndFeel.Default; }
    }
    internal sealed class InstanceHolder004 { internal static void Invoke(UserLookAndFeel lookAndFeel, EventHandler handler) { lookAndFeel.StyleChanged += handler; } }
    internal sealed class InternalHolder82 { internal static BindingSource Run(object dataSource, string dataMember) { return new BindingSource(dataSource, dataMember); } internal static BindingSource Call(object dataSource, string dataMember) { return new BindingSource(dataSource, dataMember); } }
    internal sealed class InstanceHolder0882 { internal static DataTableCollection Invoke(DataSet data) { return data.Tables; } }
    internal sealed class ConstantHolder68 { internal static DataTable Invoke(DataTableCollection tables, string name) { return tables[name]; } }
    internal sealed class Holder126 { internal static void Invoke(DataTable table, DataRowChangeEventHandler handler) { table.RowChanged += handler; } }
    internal sealed class DuneHolder { internal static void Invoke(DataTable table, DataRowChangeEventHandler handler) { table.RowDeleted += handler; } }
    internal sealed class LedgerEmitter { internal static void Invoke(DataTable table, DataTableClearEventHandler handler) { table.TableCleared += handler; } }
    internal sealed class Holder1272 { internal static DataRowState Invoke(DataRow row) { return row.RowState; } }
    internal sealed class ConstantHolder69 { internal static object Invoke(DataRow row, string column) { return row[column]; } }
    internal sealed class InstanceHolder1052 { internal static void Invoke(DataRow row) { row.Delete(); } }
    internal sealed class Holder0102 { internal static void Invoke(DataSet data) { data.AcceptChanges(); } }
    internal sealed class ProfileCache { internal static void Invoke(FormatInfo format, FormatType type) { format.FormatType = type; } }
    internal sealed class FormatStringSetter { internal static void Invoke(FormatInfo format, string text) { format.FormatString = text; } }
    internal sealed class Sentinel124
    {
        internal static void Invoke(RepositoryItemPictureEdit properties, string text) { properties.NullText = text; }
        internal static void Invoke(RepositoryItemSearchLookUpEdit properties, string text) { properties.NullText = text; }
    }
    internal sealed class BandedViewFactory { internal static AdvBandedGridView Run() { return new AdvBandedGridView(); } internal static AdvBandedGridView Call() { return new AdvBandedGridView(); } }
    internal sealed class ViewAppearanceAccessor { internal static GridViewAppearances Invoke(AdvBandedGridView view) { return view.Appearance; } }
    internal sealed class SelfHolder69 { internal static AppearanceObject Invoke(GridViewAppearances appearances) { return appearances.Row; } }
    internal sealed class InstanceHolder0254 { internal static void Invoke(AdvBandedGridView view, BorderStyles style) { view.BorderStyle = style; } }
    internal sealed class FocusRectStyleSetter { internal static void Invoke(AdvBandedGridView view, DrawFocusRectStyle style) { view.FocusRectStyle = style; } }
    internal sealed class ScrollStyleSetter { internal static void Invoke(AdvBandedGridView view, ScrollStyleFlags style) { view.ScrollStyle = style; } }
    internal sealed class Holder1182 { internal static void Invoke(AdvBandedGridView view, ScrollVisibility visibility) { view.HorzScrollVisibility = visibility; } }
    internal sealed class ScrollVisibilitySetter { internal static void Invoke(AdvBandedGridView view, ScrollVisibility visibility) { view.VertScrollVisibility = visibility; } }
    internal sealed class ConstantHolder48 { internal static void Invoke(AdvBandedGridView view, string name) { view.Name = name; } }
    internal sealed class ColumnHiddenSetter { internal static void Invoke(AdvBandedGridView view, int indent) { view.LevelIndent = indent; } }
    internal sealed class Sentinel071 { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowAddRows = value; } }
    internal sealed class Holder067 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AllowIncrementalSearch = value; } }
    internal sealed class SessionEmitter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AllowPartialGroups = value; } }
    internal sealed class InstanceHolder0113 { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowPixelScrolling = value; } }
    internal sealed class BirdsongVault { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AllowPartialRedrawOnScrolling = value; } }
    internal sealed class Holder0302 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoSelectAllInEditor = value; } }
    internal sealed class InstanceHolder0094 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoUpdateTotalSummary = value; } }
    internal sealed class Holder0122 { internal static void Invoke(GridOptionsBehavior options, GridEditingMode mode) { options.EditingMode = mode; } }
    internal sealed class WetlandVault { internal static void Invoke(GridOptionsBehavior options, EditorShowMode mode) { options.EditorShowMode = mode; } }
    internal sealed class InstanceHolder084 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.CacheValuesOnRowUpdating = value; } }
    internal sealed class InstanceHolder065 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.CopyToClipboardWithColumnHeaders = value; } }
    internal sealed class InstanceHolder0183 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.Editable = value; } }
    internal sealed class SelfHolder57 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.FocusLeaveOnTab = value; } }
    internal sealed class SingletonHolder092 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.ImmediateUpdateRowPosition = value; } }
    internal sealed class InstanceHolder0873 { internal static void Invoke(GridOptionsBehavior options, bool value) { options.KeepFocusedRowOnUpdate = value; } }
    internal sealed class RequestEmitter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.KeepGroupExpandedOnSorting = value; } }
    internal sealed class LedgerDispatcher { internal static GridOptionsClipboard Invoke(AdvBandedGridView view) { return view.OptionsClipboard; } }
    internal sealed class SingletonHolder078 { internal static void Invoke(GridOptionsClipboard options, DefaultBoolean value) { options.AllowCopy = value; } }
    internal sealed class Sentinel125 { internal static GridOptionsFilter Invoke(AdvBandedGridView view) { return view.OptionsFilter; } }
    internal sealed class InstanceHolder292 { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowFilterEditor = value; } }
    internal sealed class InstanceHolder1163 { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowFilterIncrementalSearch = value; } }
    internal sealed class InstanceHolder1323 { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowMRUFilterList = value; } }
    internal sealed class Holder0082 { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowMultiSelectInCheckedFilterPopup = value; } }
    internal sealed class AggregateEditingSetter { internal static void Invoke(GridOptionsFilter options, FilterControlAllowAggregateEditing value) { options.FilterEditorAggregateEditing = value; } }
    internal sealed class InstanceHolder1172 { internal static void Invoke(GridOptionsFilter options, bool value) { options.FilterEditorUseMenuForOperandsAndOperators = value; } }
    internal sealed class InstanceHolder0452 { internal static void Invoke(GridOptionsFilter options, bool value) { options.ShowAllTableValuesInCheckedFilterPopup = value; } }
    internal sealed class InstanceHolder0213 { internal static void Invoke(GridOptionsFilter options, bool value) { options.ShowAllTableValuesInFilterPopup = value; } }
    internal sealed class Holder0702 { internal static ColumnViewOptionsFind Invoke(AdvBandedGridView view) { return view.OptionsFind; } }
    internal sealed class Holder071 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.AllowFindPanel = value; } }
    internal sealed class MetricFilter { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.AlwaysVisible = value; } }
    internal sealed class SelfHolder05 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ClearFindOnClose = value; } }
    internal sealed class ProfileAdapter { internal static void Invoke(ColumnViewOptionsFind options, FindMode mode) { options.FindMode = mode; } }
    internal sealed class InstanceHolder26 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.HighlightFindResults = value; } }
    internal sealed class InstanceHolder872 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowClearButton = value; } }
    internal sealed class InstanceHolder10 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowSearchNavButtons = value; } }
    internal sealed class Sentinel012 { internal static void Invoke(GridOptionsMenu options, bool value) { options.EnableColumnMenu = value; } }
    internal sealed class InstanceHolder1202 { internal static void Invoke(GridOptionsMenu options, bool value) { options.EnableFooterMenu = value; } }
    internal sealed class ChannelSink { internal static void Invoke(GridOptionsMenu options, bool value) { options.EnableGroupPanelMenu = value; } }
    internal sealed class InstanceHolder1262 { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowAutoFilterRowItem = value; } }
    internal sealed class InstanceHolder622 { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowDateTimeGroupIntervalItems = value; } }
    internal sealed class SingletonHolder061 { internal static GridOptionsCustomization Invoke(AdvBandedGridView view) { return view.OptionsCustomization; } }
    internal sealed class InstanceHolder262 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowBandMoving = value; } }
    internal sealed class SelfHolder80 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowChangeBandParent = value; } }
    internal sealed class ConstantHolder25 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowChangeColumnParent = value; } }
    internal sealed class SelfHolder53 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowColumnResizing = value; } }
    internal sealed class SingletonHolder070 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowFilter = value; } }
    internal sealed class InstanceHolder27 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowGroup = value; } }
    internal sealed class SessionRegistry { internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceFocusedCell = value; } }
    internal sealed class InstanceHolder0263 { internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceHideSelection = value; } }
    internal sealed class FernHolder { internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceHotTrackedRow = value; } }
    internal sealed class SelfHolder97 { internal static void Invoke(GridOptionsSelection options, bool value) { options.InvertSelection = value; } }
    internal sealed class Holder095 { internal static void Invoke(GridOptionsSelection options, bool value) { options.MultiSelect = value; } }
    internal sealed class ConstantHolder34 { internal static GridOptionsView Invoke(AdvBandedGridView view) { return view.OptionsView; } }
    internal sealed class InstanceHolder1062 { internal static void Invoke(GridOptionsView options, bool value) { options.AllowCellMerge = value; } }
    internal sealed class SelfHolder34 { internal static void Invoke(GridOptionsView options, bool value) { options.AllowHtmlDrawGroups = value; } }
    internal sealed class InstanceHolder0953 { internal static void Invoke(GridOptionsView options, bool value) { options.AllowHtmlDrawHeaders = value; } }
    internal sealed class InstanceHolder0114 { internal static void Invoke(GridOptionsView options, GridAnimationType type) { options.AnimationType = type; } }
    internal sealed class ConstantHolder71 { internal static void Invoke(GridOptionsView options, bool value) { options.AutoCalcPreviewLineCount = value; } }
    internal sealed class SingletonHolder088 { internal static void Invoke(GridOptionsView options, DefaultBoolean value) { options.ColumnHeaderAutoHeight = value; } }
    internal sealed class InstanceHolder0742 { internal static void Invoke(GridOptionsView options, bool value) { options.EnableAppearanceEvenRow = value; } }
    internal sealed class InstanceHolder0392 { internal static void Invoke(GridOptionsView options, bool value) { options.EnableAppearanceOddRow = value; } }
    internal sealed class GroupDrawModeSetter { internal static void Invoke(GridOptionsView options, GroupDrawMode mode) { options.GroupDrawMode = mode; } }
    internal sealed class ChannelGateway { internal static void Invoke(GridOptionsView options, GroupFooterShowMode mode) { options.GroupFooterShowMode = mode; } }
    internal sealed class ConstantHolder50 { internal static void Invoke(GridOptionsView options, FilterButtonShowMode mode) { options.HeaderFilterButtonShowMode = mode; } }
    internal sealed class InstanceHolder0573 { internal static void Invoke(GridOptionsView options, NewItemRowPosition position) { options.NewItemRowPosition = position; } }
    internal sealed class SelfHolder01 { internal static void Invoke(GridOptionsView options, bool value) { options.RowAutoHeight = value; } }
    internal sealed class InstanceHolder080 { internal static void Invoke(GridOptionsView options, bool value) { options.ShowAutoFilterRow = value; } }
    internal sealed class ConstantHolder24 { internal static void Invoke(GridOptionsView options, ShowButtonModeEnum mode) { options.ShowButtons = mode; } }
    internal sealed class Holder056 { internal static void Invoke(GridOptionsView options, bool value) { options.ShowBands = value; } }
    internal sealed class InstanceHolder0482 { internal static void Invoke(GridOptionsView options, bool value) { options.ShowChildrenInGroupPanel = value; } }
    internal sealed class Holder0972 { internal static void Invoke(GridOptionsView options, bool value) { options.ShowColumnHeaders = value; } }
    internal sealed class Holder101 { internal static void Invoke(GridOptionsView options, ShowFilterPanelMode mode) { options.ShowFilterPanelMode = mode; } }
    internal sealed class InstanceHolder452 { internal static void Invoke(GridOptionsView options, bool value) { options.ShowFooter = value; } }
    internal sealed class InstanceHolder088 { internal static void Invoke(GridOptionsView options, bool value) { options.ShowGroupExpandCollapseButtons = value; } }
    internal sealed class Sentinel070 { internal static void Invoke(GridOptionsView options, bool value) { options.ShowGroupPanel = value; } }
    internal sealed class InstanceHolder912 { internal static void Invoke(GridOptionsView options, DefaultBoolean value) { options.ShowHorizontalLines = value; } }
    internal sealed class EmberHolder { internal static void Invoke(GridOptionsView options, bool value) { options.ShowIndicator = value; } }
    internal sealed class Sentinel074 { internal static void Invoke(GridOptionsView options, DefaultBoolean value) { options.ShowVerticalLines = value; } }
    internal sealed class InstanceHolder0484 { internal static void Invoke(GridOptionsView options, DefaultBoolean value) { options.AllowGlyphSkinning = value; } }
    internal sealed class Holder0542 { internal static void Invoke(GridOptionsView options, bool value) { options.ShowViewCaption = value; } }
    internal sealed class WaitAnimationSetter { internal static void Invoke(GridOptionsView options, WaitAnimationOptions value) { options.WaitAnimationOptions = value; } }
    internal sealed class BasilCarrier { internal static BandedGridColumn Run() { return new BandedGridColumn(); } internal static BandedGridColumn Call() { return new BandedGridColumn(); } }
    internal sealed class InstanceHolder029 { internal static int Invoke(GridColumnCollection columns, GridColumn column) { return ((IList)columns).Add(column); } }
    internal sealed class Holder104 { internal static void Invoke(GridColumn column, int index) { column.GroupIndex = index; } }
    internal sealed class GroupIntervalSetter { internal static void Invoke(GridColumn column, ColumnGroupInterval interval) { column.GroupInterval = interval; } }
    internal sealed class InstanceHolder1404 { internal static void Invoke(GridColumn column, string fieldName) { column.FieldName = fieldName; } }
    internal sealed class YarrowHolder { internal static void Invoke(GridColumn column, bool visible) { column.Visible = visible; } }
    internal sealed class UnboundTypeSetter { internal static void Invoke(GridColumn column, UnboundColumnType type) { column.UnboundType = type; } }
    internal sealed class InstanceHolder1 { internal static PropertyInfo Invoke(Type type, string name, BindingFlags flags) { return type.GetProperty(name, flags); } }
    internal sealed class ChannelBuilder { internal static void Invoke(PropertyInfo property, object target, object value) { property.SetValue(target, value); } }
    internal sealed class InstanceHolder1004 { internal static void Invoke(GridColumn column, int width) { column.Width = width; } }
    internal sealed class InstanceHolder0323 { internal static void Invoke(GridColumn column, string expression) { column.UnboundExpression = expression; } }
    internal sealed class GorgeVault { internal static AppearanceObject Invoke(GridColumn column) { return column.AppearanceCell; } }
    internal sealed class InstanceHolder19 { internal static TextOptions Invoke(AppearanceObject appearance) { return appearance.TextOptions; } }
    internal sealed class OrderRegistry { internal static void Invoke(TextOptions options, HorzAlignment alignment) { options.HAlignment = alignment; } }
    internal sealed class InstanceHolder1063 { internal static void Invoke(TextOptions options, VertAlignment alignment) { options.VAlignment = alignment; } }
    internal sealed class InstanceHolder0723 { internal static void Invoke(TextOptions options, Trimming trimming) { options.Trimming = trimming; } }
    internal sealed class InstanceHolder0652 { internal static void Invoke(TextOptions options, WordWrap wrap) { options.WordWrap = wrap; } }
    internal sealed class InstanceHolder1215 { internal static void Invoke(AppearanceOptions options, bool value) { options.UseTextOptions = value; } }
    internal sealed class InstanceHolder010 { internal static OptionsColumn Invoke(GridColumn column) { return column.OptionsColumn; } }
    internal sealed class ColumnVisibilitySetter { internal static void Invoke(OptionsColumn options, bool value) { options.AllowEdit = value; } }
    internal sealed class ChannelRegistry { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowGroup = value; } }
    internal sealed class InstanceHolder0142 { internal static void Invoke(OptionsColumn options, bool value) { options.AllowIncrementalSearch = value; } }
    internal sealed class Sentinel039 { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowSort = value; } }
    internal sealed class QuartziteCarrier { internal static void Invoke(OptionsColumn options, bool value) { options.AllowMove = value; } }
    internal sealed class RequestRegistry { internal static void Invoke(OptionsColumn options, bool value) { options.AllowSize = value; } }
    internal sealed class SessionDispatcher { internal static void Invoke(OptionsColumn options, bool value) { options.FixedWidth = value; } }
    internal sealed class Sentinel003 { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowHtmlDraw = value; } }
    internal sealed class InstanceHolder972 { internal static void Invoke(OptionsColumn options, bool value) { options.ReadOnly = value; } }
    internal sealed class InstanceHolder1302 { internal static OptionsColumnFilter Invoke(GridColumn column) { return column.OptionsFilter; } }
    internal sealed class Holder021 { internal static void Invoke(OptionsColumnFilter options, bool value) { options.AllowAutoFilter = value; } }
    internal sealed class RequestCodec { internal static void Invoke(OptionsColumnFilter options, DefaultBoolean value) { options.AllowInHeaderSearch = value; } }
    internal sealed class InstanceHolder017 { internal static GridBand Run() { return new GridBand(); } internal static GridBand Call() { return new GridBand(); } }
    internal sealed class Holder003 { internal static BandedGridColumnCollection Invoke(GridBand band) { return band.Columns; } }
    internal sealed class InstanceHolder0243 { internal static GridColumn Invoke(GridColumnCollection columns, int index) { return columns[index]; } }
    internal sealed class ColumnAlignmentApplier { internal static void Invoke(BandedGridColumnCollection columns, GridColumn column) { columns.Add((BandedGridColumn)column); } }
    internal sealed class InstanceHolder011 { internal static OptionsBand Invoke(GridBand band) { return band.OptionsBand; } }
    internal sealed class Sentinel057 { internal static void Invoke(OptionsBand options, bool value) { options.AllowHotTrack = value; } }
    internal sealed class InstanceHolder752 { internal static void Invoke(OptionsBand options, bool value) { options.AllowMove = value; } }
    internal sealed class BandOptionSetter { internal static void Invoke(OptionsBand options, bool value) { options.AllowPress = value; } }
    internal sealed class HummockVault { internal static void Invoke(OptionsBand options, bool value) { options.AllowSize = value; } }
    internal sealed class SessionReader { internal static void Invoke(OptionsBand options, bool value) { options.ShowCaption = value; } }
    internal sealed class Holder050 { internal static GridBandCollection Invoke(AdvBandedGridView view) { return view.Bands; } }
    internal sealed class Holder1062 { internal static GridBand Invoke(GridBandCollection bands, GridBand band) { bands.Add(band); return band; } }
    internal sealed class Sentinel037 { internal static void Invoke(AdvBandedGridView view, CalcPreviewTextEventHandler handler) { view.CalcPreviewText += handler; } }
    internal sealed class InstanceHolder25 { internal static void Invoke(AdvBandedGridView view, RowHeightEventHandler handler) { view.CalcRowHeight += handler; } }
    internal sealed class SingletonHolder075 { internal static void Invoke(AdvBandedGridView view, RowCellCustomDrawEventHandler handler) { view.CustomDrawCell += handler; } }
    internal sealed class InstanceHolder001 { internal static void Invoke(AdvBandedGridView view, MouseEventHandler handler) { view.MouseMove += handler; } }
    internal sealed class InstanceHolder1124 { internal static void Invoke(RepositoryItemRatingControl properties, RatingItemFillPrecision precision) { properties.FillPrecision = precision; } }
    internal sealed class InstanceHolder1246 { internal static void Invoke(AppearanceObject appearance, Color color) { appearance.BackColor = color; } }
}
