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
