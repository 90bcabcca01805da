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
    // Proxies the categories panels share with the file list (BandedGridPanel, BandedGridPanel3).
    internal sealed class UmbelCarrier { internal static void Invoke(DataRow row, string column, object value) { row[column] = value; } }
    internal sealed class ColumnsAccessor { internal static GridColumnCollection Invoke(AdvBandedGridView view) { return view.Columns; } }
    internal sealed class InstanceHolder0553 { internal static void Invoke(AdvBandedGridView view, RowCellStyleEventHandler handler) { view.RowCellStyle += handler; } }
    internal sealed class Holder013 { internal static void Invoke(PictureEdit edit, BorderStyles style) { edit.Properties.BorderStyle = style; } }
}
