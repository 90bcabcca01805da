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
    // Proxies of the recent-documents list (BandedGridPanel3). Those the file list (BandedGridPanel) also uses are
    // copied as the file list's proxies have them.
    internal sealed class UmbelCarrier { internal static void Invoke(DataRow row, string column, object value) { row[column] = value; } }
    internal sealed class ColumnsAccessor { internal static GridColumnCollection Invoke(AdvBandedGridView view) { return view.Columns; } }
    internal sealed class InstanceHolder0553 { internal static void Invoke(AdvBandedGridView view, RowCellStyleEventHandler handler) { view.RowCellStyle += handler; } }

    // Proxies only the recent-documents list (BandedGridPanel3) uses.
    internal sealed class ColorEmptyCheck { internal static bool Call(ref Color color) { return color.IsEmpty; } }
    internal sealed class SingletonHolder144 { internal static SkinColor Invoke(SkinElement element) { return element.Color; } }
    internal sealed class SkinColorsAccessor { internal static SkinColors Invoke(Skin skin) { return skin.Colors; } }
    internal sealed class StateColorProvider { internal static Color Call(int alpha, Color color) { return Color.FromArgb(alpha, color); } }
    internal sealed class LedgerHandler { internal static AppearanceObject Invoke(RowCellStyleEventArgs e) { return e.Appearance; } }
    internal sealed class InstanceHolder1065 { internal static int Invoke(RowCellStyleEventArgs e) { return e.RowHandle; } }
    internal sealed class Holder075 { internal static void Invoke(RowAllowEventArgs e, bool value) { e.Allow = value; } }
    internal sealed class InstanceHolder022 { internal static void Invoke(GridView view) { view.ExpandAllGroups(); } }
    internal sealed class UnboundTypeReader { internal static UnboundColumnType Invoke(GridColumn column) { return column.UnboundType; } }
    internal sealed class SingletonHolder0862 { internal static GridColumn Invoke(ColumnView view) { return view.FocusedColumn; } }
    internal sealed class SelfHolder108 { internal static BandedGridHitInfo Invoke(BandedGridView view, Point point) { return view.CalcHitInfo(point); }  internal static BandedGridHitInfo Invoke(AdvBandedGridView view, Point point) { return view.CalcHitInfo(point); } }
    internal sealed class Holder0982 { internal static int Invoke(GridHitInfo hitInfo) { return hitInfo.RowHandle; } }
    internal sealed class MouseXReader { internal static int Invoke(MouseEventArgs e) { return e.X; } }
    internal sealed class InstanceHolder86 { internal static int Invoke(MouseEventArgs e) { return e.Y; } }
    internal sealed class RowCellRefresher { internal static void Invoke(ColumnView view, int rowHandle) { view.RefreshRow(rowHandle); } }
    internal sealed class InstanceHolder0543 { internal static GridControl Invoke(BaseView view) { return view.GridControl; } }
    internal sealed class InstanceHolder0253 { internal static void Invoke(Control control, Cursor cursor) { control.Cursor = cursor; } }
    internal sealed class Sentinel049 { internal static Cursor Call() { return Cursors.Hand; }  internal static Cursor Get() { return Cursors.Hand; } }
    internal sealed class InstanceHolder1113 { internal static Cursor Call() { return Cursors.Default; }  internal static Cursor Get() { return Cursors.Default; } }
    internal sealed class RequestInvoker { internal static int Invoke(CustomColumnDataEventArgs e) { return e.ListSourceRowIndex; } }
    internal sealed class Holder0492 { internal static int Invoke(ColumnView view, int listSourceRowIndex) { return view.GetRowHandle(listSourceRowIndex); } }
    internal sealed class InstanceHolder272 { internal static bool Invoke(CustomColumnDataEventArgs e) { return e.IsGetData; } }
    internal sealed class SetDataFlagReader { internal static bool Invoke(CustomColumnDataEventArgs e) { return e.IsSetData; } }
    internal sealed class Holder046 { internal static GridColumn Invoke(CustomColumnDataEventArgs e) { return e.Column; } }
    internal sealed class MesaVault { internal static string Invoke(GridColumn column) { return column.FieldName; } }
    internal sealed class SingletonHolder106 { internal static void Invoke(CustomColumnDataEventArgs e, object value) { e.Value = value; } }
    internal sealed class InstanceHolder98 { internal static object Invoke(CustomColumnDataEventArgs e) { return e.Value; } }
    internal sealed class ChannelDispatcher { internal static string Call(string path) { return Path.GetExtension(path); } }
    internal sealed class InternalHolder21 { internal static string Call(string path) { return Path.GetFileNameWithoutExtension(path); } }
    internal sealed class SingletonHolder0502 { internal static string Call(int codePoint) { return char.ConvertFromUtf32(codePoint); } }
    internal sealed class InstanceHolder1142 { internal static string Invoke(string text, char[] trimChars) { return text.TrimEnd(trimChars); } }
    internal sealed class InstanceHolder0704 { internal static bool Call(object value) { return Conversions.ToBoolean(value); } }
    internal sealed class PopupMenuAccessor { internal static GridViewMenu Invoke(PopupMenuShowingEventArgs e) { return e.Menu; } }
    internal sealed class FocusedRowSetter { internal static void Invoke(ColumnView view, int rowHandle) { view.FocusedRowHandle = rowHandle; } }
    internal sealed class Holder037 { internal static MouseButtons Invoke(MouseEventArgs e) { return e.Button; } }
    internal sealed class ClickedRowHandleReader { internal static int Invoke(RowClickEventArgs e) { return e.RowHandle; } }
    internal sealed class SingletonHolder040 { internal static object Invoke(ColumnView view, int rowHandle, string fieldName) { return view.GetRowCellValue(rowHandle, fieldName); } }
    internal sealed class InstanceHolder019 { internal static bool Invoke(BaseDocument document) { return document.IsFloating; } }
    internal sealed class InstanceHolder0612 { internal static void Invoke(RibbonControl ribbon) { ribbon.HideApplicationButtonContentControl(); } }
    internal sealed class Holder0022 { internal static DevExpress.XtraBars.Docking2010.Views.BaseViewController Invoke(DevExpress.XtraBars.Docking2010.Views.BaseView view) { return view.Controller; } }
    internal sealed class InstanceHolder1102 { internal static bool Invoke(DevExpress.XtraBars.Docking2010.Views.BaseViewController controller, BaseDocument document) { return controller.Activate(document); } }
    internal sealed class SingletonHolder0742 { internal static IAsyncResult Call(Control control, Delegate method) { return control.BeginInvoke(method); } }
    internal sealed class Holder0782 { internal static Control Invoke(ToolTipControllerGetActiveObjectInfoEventArgs e) { return e.SelectedControl; } }
    internal sealed class ToolTipPointReader { internal static Point Invoke(ToolTipControllerGetActiveObjectInfoEventArgs e) { return e.ControlMousePosition; } }
    internal sealed class InstanceHolder0564 { internal static GridColumn Invoke(GridHitInfo hitInfo) { return hitInfo.Column; } }
    internal sealed class ToolTipInfoFactory { internal static ToolTipControlInfo Call() { return new ToolTipControlInfo(); } }
    internal sealed class ToolTipInfoSetter { internal static void Invoke(ToolTipControllerGetActiveObjectInfoEventArgs e, ToolTipControlInfo info) { e.Info = info; } }
    internal sealed class InstanceHolder049 { internal static ToolTipControlInfo Invoke(ToolTipControllerGetActiveObjectInfoEventArgs e) { return e.Info; } }
    internal sealed class InstanceHolder39 { internal static void Invoke(ToolTipControlInfo info, object value) { info.Object = value; } }
    internal sealed class Sentinel045 { internal static void Invoke(ToolTipControlInfo info, bool value) { info.ImmediateToolTip = value; } }
    internal sealed class OrderCache { internal static void Invoke(ToolTipControlInfo info, bool value) { info.HideHintOnMouseMove = value; } }
    internal sealed class Holder107 { internal static void Invoke(ToolTipControlInfo info, ToolTipType type) { info.ToolTipType = type; } }
    internal sealed class VistaVault { internal static SuperToolTip Call() { return new SuperToolTip(); } }
    internal sealed class SingletonHolder034 { internal static void Invoke(ToolTipControlInfo info, SuperToolTip superTip) { info.SuperTip = superTip; } }
    internal sealed class InstanceHolder1110 { internal static SuperToolTipSetupArgs Call() { return new SuperToolTipSetupArgs(); } }
    internal sealed class Holder124 { internal static void Invoke(SuperToolTipSetupArgs args, DefaultBoolean value) { args.AllowHtmlText = value; } }
    internal sealed class InstanceHolder482 { internal static void Invoke(SuperToolTipSetupArgs args, bool value) { args.ShowFooterSeparator = value; } }
    internal sealed class MoorVault { internal static ToolTipItemInfo Invoke(SuperToolTipSetupArgs args) { return args.Title; } }
    internal sealed class InstanceHolder0274 { internal static ToolTipItemInfo Invoke(SuperToolTipSetupArgs args) { return args.Contents; } }
    internal sealed class Holder086 { internal static void Invoke(ToolTipItemInfo item, Image image) { item.Image = image; } }
    internal sealed class Holder0472 { internal static void Invoke(ToolTipItemInfo item, string text) { item.Text = text; } }
    internal sealed class Holder0762 { internal static SuperToolTip Invoke(ToolTipControlInfo info) { return info.SuperTip; } }
    internal sealed class InstanceHolder1415 { internal static void Invoke(SuperToolTip superTip, SuperToolTipSetupArgs args) { superTip.Setup(args); } }
    internal sealed class SingletonHolder1162 { internal static void Invoke(SuperToolTip superTip, int maxWidth) { superTip.MaxWidth = maxWidth; } }
    internal sealed class MailRecipientsFactory { internal static RecipientCollection Call() { return new RecipientCollection(); } }
    internal sealed class Sentinel052 { internal static MAPI Call(IntPtr handle, string[] files, string mailSubject, string mailBody, RecipientCollection recipients) { return new MAPI(handle, files, mailSubject, mailBody, recipients); } }
    internal sealed class FocusedRowCommand { internal static void Invoke(ColumnView view, int rowHandle) { view.DeleteRow(rowHandle); } }
    internal sealed class SelfHolder133 { internal static void Invoke(BindingSource source, string sort) { source.Sort = sort; } }
    internal sealed class ToolTipFlagSetter { internal static void Invoke(ToolTipController toolTips, bool value) { toolTips.KeepWhileHovered = value; } }
    internal sealed class SingletonHolder0592 { internal static void Invoke(ToolTipController toolTips, ToolTipControllerGetActiveObjectInfoEventHandler handler) { toolTips.GetActiveObjectInfo += handler; } }
    internal sealed class MenuCaptionSetter { internal static void Invoke(DXMenuItem item, Image image) { item.Image = image; } }
    internal sealed class MenuTagSetter { internal static void Invoke(DXMenuItem item, Image image) { item.ImageOptionsImage = image; } }
    internal sealed class SingletonHolder0222 { internal static void Invoke(GridView view, ScrollVisibility visibility) { view.VertScrollVisibility = visibility; }  internal static void Invoke(AdvBandedGridView view, ScrollVisibility visibility) { view.VertScrollVisibility = visibility; } }
    internal sealed class OptionsBehaviorAccessor { internal static GridOptionsBehavior Invoke(GridView view) { return view.OptionsBehavior; } }
    internal sealed class BehaviorOptionSetterA { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowDeleteRows = value; } }
    internal sealed class SingletonHolder1082 { internal static void Invoke(GridOptionsBehavior options, DefaultBoolean value) { options.AllowFixedGroups = value; } }
    internal sealed class BehaviorOptionSetterB { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoExpandAllGroups = value; } }
    internal sealed class BehaviorOptionSetterC { internal static void Invoke(GridOptionsBehavior options, bool value) { options.AutoPopulateColumns = value; } }
    internal sealed class CustomizationOptionSetterA { internal static void Invoke(GridOptionsFilter options, bool value) { options.AllowColumnMRUFilterList = value; } }
    internal sealed class SingletonHolder0262 { internal static void Invoke(GridOptionsFilter options, FilterControlAllowAggregateEditing value) { options.FilterEditorAggregateEditing = value; } }
    internal sealed class CustomizationOptionSetterB { internal static void Invoke(GridOptionsFilter options, bool value) { options.UseNewCustomFilterDialog = value; } }
    internal sealed class FindOptionSetter { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowCloseButton = value; } }
    internal sealed class SingletonHolder0902 { internal static void Invoke(ColumnViewOptionsFind options, bool value) { options.ShowFindButton = value; } }
    internal sealed class OptionsHintAccessor { internal static GridOptionsMenu Invoke(GridView view) { return view.OptionsMenu; } }
    internal sealed class HintOptionSetterA { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowAddNewSummaryItem = value; } }
    internal sealed class HintOptionSetterB { internal static void Invoke(GridOptionsMenu options, bool value) { options.ShowSplitItem = value; } }
    internal sealed class SingletonHolder1112 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowBandResizing = value; } }
    internal sealed class SingletonHolder1102 { internal static void Invoke(GridOptionsCustomization options, bool value) { options.AllowColumnMoving = value; } }
    internal sealed class SingletonHolder0272 { internal static GridOptionsSelection Invoke(GridView view) { return view.OptionsSelection; }  internal static GridOptionsSelection Invoke(AdvBandedGridView view) { return view.OptionsSelection; } }
    internal sealed class SelectionOptionSetter { internal static void Invoke(GridOptionsSelection options, bool value) { options.EnableAppearanceFocusedRow = value; } }
    internal sealed class SingletonHolder0572 { internal static void Invoke(GridOptionsView options, bool value) { options.ColumnAutoWidth = value; } }
    internal sealed class SingletonHolder1192 { internal static void Invoke(GridOptionsView options, GroupDrawMode mode) { options.GroupDrawMode = mode; } }
    internal sealed class ViewOptionSetterA { internal static void Invoke(GridOptionsView options, bool value) { options.ShowPreview = value; } }
    internal sealed class ColumnOptionSetterA { internal static void Invoke(OptionsColumn options, bool value) { options.AllowFocus = value; } }
    internal sealed class SingletonHolder0582 { internal static void Invoke(OptionsColumn options, bool value) { options.AllowShowHide = value; } }
    internal sealed class ColumnOptionSetterC { internal static void Invoke(OptionsColumn options, DefaultBoolean value) { options.AllowMergeCells = value; } }
    internal sealed class ColumnFilterOptionSetter { internal static void Invoke(OptionsColumnFilter options, bool value) { options.AllowFilter = value; } }
    internal sealed class ColumnIndexSetterA { internal static void Invoke(BandedGridColumn column, int index) { column.ColVIndex = index; } }
    internal sealed class SingletonHolder0872 { internal static void Invoke(BandedGridColumn column, int index) { column.RowIndex = index; }  internal static void Invoke(GridColumn column, int width) { column.MaxWidth = width; } }
    internal sealed class ColumnIndexSetterB { internal static void Invoke(GridColumn column, int index) { column.SortIndex = index; } }
    internal sealed class ColumnUnboundTypeSetter { internal static void Invoke(GridColumn column, UnboundColumnType type) { column.UnboundType = type; } }
    internal sealed class RatingEditorFactory { internal static RepositoryItemRatingControl Call() { return new RepositoryItemRatingControl(); } }
    internal sealed class Holder118 { internal static void Invoke(GridView view, RowClickEventHandler handler) { view.RowClick += handler; } }
    internal sealed class SingletonHolder089 { internal static void Invoke(GridView view, RowAllowEventHandler handler) { view.BeforeLeaveRow += handler; } }
    internal sealed class MouseLeaveBinder { internal static void Invoke(BaseView view, EventHandler handler) { view.MouseLeave += handler; } }
    internal sealed class SingletonHolder0722 { internal static void Invoke(GridView view, EventHandler handler) { view.EndGrouping += handler; } }
    internal sealed class ParentSetter { internal static void Invoke(Control control, Control parent) { control.Parent = parent; } }
    internal sealed class SelfHolder17 { internal static bool Invoke(ColumnView view) { return view.PostEditor(); } }
    internal sealed class SingletonHolder0892 { internal static void Invoke(ColumnView view) { view.UpdateCurrentRow(); } }
    internal sealed class InstanceHolder1334 { internal static void Invoke(ColumnView view) { view.BeginUpdate(); } }
    internal sealed class LindenHolder { internal static void Invoke(ColumnView view) { view.EndUpdate(); } }
}
