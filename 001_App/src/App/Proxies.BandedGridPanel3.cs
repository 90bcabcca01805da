using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting.Native;
using Microsoft.VisualBasic.CompilerServices;
using BaseView = DevExpress.XtraGrid.Views.Base.BaseView;

namespace App
{
    // Proxies of the recent-documents list (BandedGridPanel3).
    internal sealed class DataRowItemSetter { internal static void Invoke(DataRow row, string column, object value) { row[column] = value; } }
    internal sealed class AdvBandedGridViewColumnsGetter { internal static GridColumnCollection Invoke(AdvBandedGridView view) { return view.Columns; } }
    internal sealed class AdvBandedGridViewRowCellStyleSubscriber { internal static void Invoke(AdvBandedGridView view, RowCellStyleEventHandler handler) { view.RowCellStyle += handler; } }

    // Proxies only the recent-documents list (BandedGridPanel3) uses.
    internal sealed class ColorIsEmptyGetter { internal static bool Call(ref Color color) { return color.IsEmpty; } }
    internal sealed class SkinElementColorGetter { internal static SkinColor Invoke(SkinElement element) { return element.Color; } }
    internal sealed class SkinColorsGetter { internal static SkinColors Invoke(Skin skin) { return skin.Colors; } }
    internal sealed class ColorFromArgb
    {
        internal static Color Call(int alpha, Color color) { return Color.FromArgb(alpha, color); }
        internal static Color Get(int alpha, Color color) { return Color.FromArgb(alpha, color); }
        internal static Color Get(int argb) { return Color.FromArgb(argb); }
        internal static Color Call(int red, int green, int blue) { return Color.FromArgb(red, green, blue); }
    }
    internal sealed class RowCellStyleEventArgsAppearanceGetter { internal static AppearanceObject Invoke(RowCellStyleEventArgs e) { return e.Appearance; } }
    internal sealed class RowCellStyleEventArgsRowHandleGetter { internal static int Invoke(RowCellStyleEventArgs e) { return e.RowHandle; } }
    internal sealed class RowAllowEventArgsAllowSetter { internal static void Invoke(RowAllowEventArgs e, bool value) { e.Allow = value; } }
    internal sealed class GridViewExpandAllGroups { internal static void Invoke(GridView view) { view.ExpandAllGroups(); } }
    internal sealed class GridColumnUnboundTypeGetter { internal static UnboundColumnType Invoke(GridColumn column) { return column.UnboundType; } }
    internal sealed class ColumnViewFocusedColumnGetter { internal static GridColumn Invoke(ColumnView view) { return view.FocusedColumn; } }
    internal sealed class ViewCalcHitInfo { internal static BandedGridHitInfo Invoke(BandedGridView view, Point point) { return view.CalcHitInfo(point); }  internal static BandedGridHitInfo Invoke(AdvBandedGridView view, Point point) { return view.CalcHitInfo(point); } }
    internal sealed class GridHitInfoRowHandleGetter { internal static int Invoke(GridHitInfo hitInfo) { return hitInfo.RowHandle; } }
    internal sealed class MouseEventArgsXGetter { internal static int Invoke(MouseEventArgs e) { return e.X; } }
    internal sealed class MouseEventArgsYGetter { internal static int Invoke(MouseEventArgs e) { return e.Y; } }
    internal sealed class ColumnViewRefreshRow { internal static void Invoke(ColumnView view, int rowHandle) { view.RefreshRow(rowHandle); } }
    internal sealed class BaseViewGridControlGetter { internal static GridControl Invoke(BaseView view) { return view.GridControl; } }
    internal sealed class ControlCursorSetter { internal static void Invoke(Control control, Cursor cursor) { control.Cursor = cursor; } }
    internal sealed class CursorsHandGetter { internal static Cursor Call() { return Cursors.Hand; }  internal static Cursor Get() { return Cursors.Hand; } }
    internal sealed class CursorsDefaultGetter { internal static Cursor Call() { return Cursors.Default; }  internal static Cursor Get() { return Cursors.Default; } }
    internal sealed class CustomColumnDataEventArgsListSourceRowIndexGetter { internal static int Invoke(CustomColumnDataEventArgs e) { return e.ListSourceRowIndex; } }
    internal sealed class ColumnViewGetRowHandle { internal static int Invoke(ColumnView view, int listSourceRowIndex) { return view.GetRowHandle(listSourceRowIndex); } }
    internal sealed class CustomColumnDataEventArgsIsGetDataGetter { internal static bool Invoke(CustomColumnDataEventArgs e) { return e.IsGetData; } }
    internal sealed class CustomColumnDataEventArgsIsSetDataGetter { internal static bool Invoke(CustomColumnDataEventArgs e) { return e.IsSetData; } }
    internal sealed class CustomColumnDataEventArgsColumnGetter { internal static GridColumn Invoke(CustomColumnDataEventArgs e) { return e.Column; } }
    internal sealed class GridColumnFieldNameGetter { internal static string Invoke(GridColumn column) { return column.FieldName; } }
    internal sealed class CustomColumnDataEventArgsValueSetter { internal static void Invoke(CustomColumnDataEventArgs e, object value) { e.Value = value; } }
    internal sealed class CustomColumnDataEventArgsValueGetter { internal static object Invoke(CustomColumnDataEventArgs e) { return e.Value; } }
    internal sealed class PathGetExtension { internal static string Call(string path) { return Path.GetExtension(path); } }
    internal sealed class PathGetFileNameWithoutExtension { internal static string Call(string path) { return Path.GetFileNameWithoutExtension(path); } }
    internal sealed class CharConvertFromUtf32 { internal static string Call(int codePoint) { return char.ConvertFromUtf32(codePoint); } }
    internal sealed class StringTrimEnd { internal static string Invoke(string text, char[] trimChars) { return text.TrimEnd(trimChars); } }
    internal sealed class ConversionsToBoolean { internal static bool Call(object value) { return Conversions.ToBoolean(value); } }
    internal sealed class PopupMenuShowingEventArgsMenuGetter { internal static GridViewMenu Invoke(PopupMenuShowingEventArgs e) { return e.Menu; } }
    internal sealed class ColumnViewFocusedRowHandleSetter { internal static void Invoke(ColumnView view, int rowHandle) { view.FocusedRowHandle = rowHandle; } }
    internal sealed class MouseEventArgsButtonGetter { internal static MouseButtons Invoke(MouseEventArgs e) { return e.Button; } }
    internal sealed class RowClickEventArgsRowHandleGetter { internal static int Invoke(RowClickEventArgs e) { return e.RowHandle; } }
    internal sealed class ColumnViewGetRowCellValue { internal static object Invoke(ColumnView view, int rowHandle, string fieldName) { return view.GetRowCellValue(rowHandle, fieldName); } }
    internal sealed class BaseDocumentIsFloatingGetter { internal static bool Invoke(BaseDocument document) { return document.IsFloating; } }
    internal sealed class RibbonControlHideApplicationButtonContentControl { internal static void Invoke(RibbonControl ribbon) { ribbon.HideApplicationButtonContentControl(); } }
    internal sealed class BaseViewControllerGetter { internal static DevExpress.XtraBars.Docking2010.Views.BaseViewController Invoke(DevExpress.XtraBars.Docking2010.Views.BaseView view) { return view.Controller; } }
    internal sealed class BaseViewControllerActivate { internal static bool Invoke(DevExpress.XtraBars.Docking2010.Views.BaseViewController controller, BaseDocument document) { return controller.Activate(document); } }
    internal sealed class ControlBeginInvoke { internal static IAsyncResult Call(Control control, Delegate method) { return control.BeginInvoke(method); } }
    internal sealed class ToolTipControllerGetActiveObjectInfoEventArgsSelectedControlGetter { internal static Control Invoke(ToolTipControllerGetActiveObjectInfoEventArgs e) { return e.SelectedControl; } }
    internal sealed class ToolTipControllerGetActiveObjectInfoEventArgsControlMousePositionGetter { internal static Point Invoke(ToolTipControllerGetActiveObjectInfoEventArgs e) { return e.ControlMousePosition; } }
    internal sealed class GridHitInfoColumnGetter { internal static GridColumn Invoke(GridHitInfo hitInfo) { return hitInfo.Column; } }
    internal sealed class ToolTipControlInfoFactory { internal static ToolTipControlInfo Call() { return new ToolTipControlInfo(); } }
    internal sealed class ToolTipControllerGetActiveObjectInfoEventArgsInfoSetter { internal static void Invoke(ToolTipControllerGetActiveObjectInfoEventArgs e, ToolTipControlInfo info) { e.Info = info; } }
    internal sealed class ToolTipControllerGetActiveObjectInfoEventArgsInfoGetter { internal static ToolTipControlInfo Invoke(ToolTipControllerGetActiveObjectInfoEventArgs e) { return e.Info; } }
    internal sealed class ToolTipControlInfoObjectSetter { internal static void Invoke(ToolTipControlInfo info, object value) { info.Object = value; } }
    internal sealed class ToolTipControlInfoImmediateToolTipSetter { internal static void Invoke(ToolTipControlInfo info, bool value) { info.ImmediateToolTip = value; } }
    internal sealed class ToolTipControlInfoHideHintOnMouseMoveSetter { internal static void Invoke(ToolTipControlInfo info, bool value) { info.HideHintOnMouseMove = value; } }
    internal sealed class ToolTipControlInfoToolTipTypeSetter { internal static void Invoke(ToolTipControlInfo info, ToolTipType type) { info.ToolTipType = type; } }
    internal sealed class SuperToolTipFactory { internal static SuperToolTip Call() { return new SuperToolTip(); } }
    internal sealed class ToolTipControlInfoSuperTipSetter { internal static void Invoke(ToolTipControlInfo info, SuperToolTip superTip) { info.SuperTip = superTip; } }
    internal sealed class SuperToolTipSetupArgsFactory { internal static SuperToolTipSetupArgs Call() { return new SuperToolTipSetupArgs(); } }
    internal sealed class SuperToolTipSetupArgsAllowHtmlTextSetter { internal static void Invoke(SuperToolTipSetupArgs args, DefaultBoolean value) { args.AllowHtmlText = value; } }
    internal sealed class SuperToolTipSetupArgsShowFooterSeparatorSetter { internal static void Invoke(SuperToolTipSetupArgs args, bool value) { args.ShowFooterSeparator = value; } }
    internal sealed class SuperToolTipSetupArgsTitleGetter { internal static ToolTipItemInfo Invoke(SuperToolTipSetupArgs args) { return args.Title; } }
    internal sealed class SuperToolTipSetupArgsContentsGetter { internal static ToolTipItemInfo Invoke(SuperToolTipSetupArgs args) { return args.Contents; } }
    internal sealed class ToolTipItemInfoImageSetter { internal static void Invoke(ToolTipItemInfo item, Image image) { item.Image = image; } }
    internal sealed class ToolTipItemInfoTextSetter { internal static void Invoke(ToolTipItemInfo item, string text) { item.Text = text; } }
    internal sealed class ToolTipControlInfoSuperTipGetter { internal static SuperToolTip Invoke(ToolTipControlInfo info) { return info.SuperTip; } }
    internal sealed class SuperToolTipSetup { internal static void Invoke(SuperToolTip superTip, SuperToolTipSetupArgs args) { superTip.Setup(args); } }
    internal sealed class SuperToolTipMaxWidthSetter { internal static void Invoke(SuperToolTip superTip, int maxWidth) { superTip.MaxWidth = maxWidth; } }
    internal sealed class RecipientCollectionFactory { internal static RecipientCollection Call() { return new RecipientCollection(); } }
    internal sealed class MAPIFactory { internal static MAPI Call(IntPtr handle, string[] files, string mailSubject, string mailBody, RecipientCollection recipients) { return new MAPI(handle, files, mailSubject, mailBody, recipients); } }
    internal sealed class ColumnViewDeleteRow { internal static void Invoke(ColumnView view, int rowHandle) { view.DeleteRow(rowHandle); } }
    internal sealed class BindingSourceSortSetter { internal static void Invoke(BindingSource source, string sort) { source.Sort = sort; } }
    internal sealed class ToolTipControllerKeepWhileHoveredSetter { internal static void Invoke(ToolTipController toolTips, bool value) { toolTips.KeepWhileHovered = value; } }
    internal sealed class ToolTipControllerGetActiveObjectInfoSubscriber { internal static void Invoke(ToolTipController toolTips, ToolTipControllerGetActiveObjectInfoEventHandler handler) { toolTips.GetActiveObjectInfo += handler; } }
    internal sealed class DXMenuItemImageSetter { internal static void Invoke(DXMenuItem item, Image image) { item.Image = image; } }
    internal sealed class DXMenuItemImageOptionsImageSetter { internal static void Invoke(DXMenuItem item, Image image) { item.ImageOptionsImage = image; } }
    internal sealed class VertScrollVisibilitySetter { internal static void Invoke(GridView view, ScrollVisibility visibility) { view.VertScrollVisibility = visibility; }  internal static void Invoke(AdvBandedGridView view, ScrollVisibility visibility) { view.VertScrollVisibility = visibility; } }
    internal sealed class GridViewOptionsBehaviorGetter { internal static GridOptionsBehavior Invoke(GridView view) { return view.OptionsBehavior; } }
    internal sealed class GridOptionsBehaviorAllowDeleteRowsSetter { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowDeleteRows = value; } }
    internal sealed class GridOptionsBehaviorAllowFixedGroupsSetter { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowFixedGroups = value; } }
    internal sealed class GridOptionsBehaviorAutoExpandAllGroupsSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoExpandAllGroups = value; } }
    internal sealed class GridOptionsBehaviorAutoPopulateColumnsSetter { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoPopulateColumns = value; } }
    internal sealed class GridOptionsFilterAllowColumnMRUFilterListSetter { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowColumnMRUFilterList = value; } }
    internal sealed class GridOptionsFilterFilterEditorAggregateEditingSetter { internal static void Invoke(GridOptionsFilter options, FilterControlAllowAggregateEditing value) { options.FilterEditorAggregateEditing = value; } }
    internal sealed class GridOptionsFilterUseNewCustomFilterDialogSetter { internal static void Invoke(GridOptionsFilter options, bool value) { options.UseNewCustomFilterDialog = value; } }
    internal sealed class ColumnViewOptionsFindShowCloseButtonSetter { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowCloseButton = value; } }
    internal sealed class ColumnViewOptionsFindShowFindButtonSetter { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowFindButton = value; } }
    internal sealed class GridViewOptionsMenuGetter { internal static GridOptionsMenu Invoke(GridView view) { return view.OptionsMenu; } }
    internal sealed class GridOptionsMenuShowAddNewSummaryItemSetter { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowAddNewSummaryItem = value; } }
    internal sealed class GridOptionsMenuShowSplitItemSetter { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowSplitItem = value; } }
    internal sealed class GridOptionsCustomizationAllowBandResizingSetter { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowBandResizing = value; } }
    internal sealed class GridOptionsCustomizationAllowColumnMovingSetter { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowColumnMoving = value; } }
    internal sealed class OptionsSelectionGetter { internal static GridOptionsSelection Invoke(GridView view) { return view.OptionsSelection; }  internal static GridOptionsSelection Invoke(AdvBandedGridView view) { return view.OptionsSelection; } }
    internal sealed class GridOptionsSelectionEnableAppearanceFocusedRowSetter { internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceFocusedRow = value; } }
    internal sealed class GridOptionsViewColumnAutoWidthSetter { internal static void Invoke(GridOptionsView options, bool value) { options.ColumnAutoWidth = value; } }
    internal sealed class GridOptionsViewGroupDrawModeSetter { internal static void Invoke(GridOptionsView options, GroupDrawMode mode) { options.GroupDrawMode = mode; } }
    internal sealed class GridOptionsViewShowPreviewSetter { internal static void Invoke(GridOptionsView options, bool value) { options.ShowPreview = value; } }
    internal sealed class OptionsColumnAllowFocusSetter { internal static void Invoke(OptionsColumn options, bool value) { options.AllowFocus = value; } }
    internal sealed class OptionsColumnAllowShowHideSetter { internal static void Invoke(OptionsColumn options, bool value) { options.AllowShowHide = value; } }
    internal sealed class OptionsColumnAllowMergeCellsSetter { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowMergeCells = value; } }
    internal sealed class OptionsColumnFilterAllowFilterSetter { internal static void Invoke(OptionsColumnFilter options, bool value) { options.AllowFilter = value; } }
    internal sealed class BandedGridColumnColVIndexSetter { internal static void Invoke(BandedGridColumn column, int index) { column.ColVIndex = index; } }
    internal sealed class ColumnRowIndexOrMaxWidthSetter { internal static void Invoke(BandedGridColumn column, int index) { column.RowIndex = index; }  internal static void Invoke(GridColumn column, int width) { column.MaxWidth = width; } }
    internal sealed class GridColumnSortIndexSetter { internal static void Invoke(GridColumn column, int index) { column.SortIndex = index; } }
    internal sealed class GridColumnUnboundTypeSetter { internal static void Invoke(GridColumn column, UnboundColumnType type) { column.UnboundType = type; } }
    internal sealed class RepositoryItemRatingControlFactory { internal static RepositoryItemRatingControl Call() { return new RepositoryItemRatingControl(); } }
    internal sealed class GridViewRowClickSubscriber { internal static void Invoke(GridView view, RowClickEventHandler handler) { view.RowClick += handler; } }
    internal sealed class GridViewBeforeLeaveRowSubscriber { internal static void Invoke(GridView view, RowAllowEventHandler handler) { view.BeforeLeaveRow += handler; } }
    internal sealed class BaseViewMouseLeaveSubscriber { internal static void Invoke(BaseView view, EventHandler handler) { view.MouseLeave += handler; } }
    internal sealed class GridViewEndGroupingSubscriber { internal static void Invoke(GridView view, EventHandler handler) { view.EndGrouping += handler; } }
    internal sealed class ControlParentSetter { internal static void Invoke(Control control, Control parent) { control.Parent = parent; } }
    internal sealed class ColumnViewPostEditor { internal static bool Invoke(ColumnView view) { return view.PostEditor(); } }
    internal sealed class ColumnViewUpdateCurrentRow { internal static void Invoke(ColumnView view) { view.UpdateCurrentRow(); } }
    internal sealed class ColumnViewBeginUpdate { internal static void Invoke(ColumnView view) { view.BeginUpdate(); } }
    internal sealed class ColumnViewEndUpdate { internal static void Invoke(ColumnView view) { view.EndUpdate(); } }
}
