/*
 * Event handlers that style a banded grid view. The shared field hoverRowHandle marks one row that
 * OnRowCellStyle paints with a skin colour and a contrasting text colour. OnFocusedViewChanged
 * redraws that row, moves the field to a table constant and restores the default cursor. One
 * column's cells are filled with a colour held in the row's data, and row height and preview text
 * come from lookup tables.
 */
using System;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data;

using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Localization;
using DevExpress.XtraSpreadsheet.Services;
using DevExpress.XtraSpreadsheet.Menus;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Win;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraBars;

namespace App {
    public sealed partial class FilterSettingsPage : DevExpress.XtraEditors.XtraUserControl {

        void OnFocusedViewChanged(object sender, EventArgs e)
        {
          AdvBandedGridView view = sender as AdvBandedGridView;
          // The old hover row is refreshed before the field is overwritten, so it is redrawn with
          // its styles worked out again.
          if (hoverRowHandle != ConstantTable.GetConstant(12204))
            view.RefreshRow(hoverRowHandle);

          hoverRowHandle = ConstantTable.GetConstant(12208);
          view.GridControl.Cursor = Cursors.Default;
        }

        private void OnCalcPreviewText(object sender, CalcPreviewTextEventArgs e)
        {
          e.PreviewText = ResourceStrings.DecodeChunk(63413);
        }

        private void OnRowHeight(object sender, RowHeightEventArgs e)
        {
          e.RowHeight = ConstantTable.GetConstant(12212);
        }

        private void OnCellCustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
          AdvBandedGridView view = sender as AdvBandedGridView;
          if (e.Column.FieldName == ResourceStrings.DecodeChunk(65877)) {

            Color color = Color.Empty;
            // A handle that maps to no DataRow ends the handler, and default painting runs.
            DataRow row = view.GetDataRow(e.RowHandle);
            if (row == null)
              return;

            if (row[ResourceStrings.DecodeChunk(62498)] is Color) {
              color = (Color)row[ResourceStrings.DecodeChunk(62498)];
            }

            // A stored int counts as packed ARGB, so 0xFFFF0000 read as an int gives opaque red.
            if (row[ResourceStrings.DecodeChunk(62498)] is int) {
              color = Color.FromArgb((int)row[ResourceStrings.DecodeChunk(62498)]);
            }

            // Color.Empty and transparent black both give ToArgb 0, so those cells keep default
            // painting.
            if (color.ToArgb() != 0) {
              Rectangle bounds = e.Bounds;
              bounds.Inflate(ConstantTable.GetConstant(12216), ConstantTable.GetConstant(12220));
              e.Cache.FillRectangle(color, bounds);
              // A nonzero constant here marks the cell handled and stops the grid drawing over the
              // fill.
              e.Handled = ConstantTable.GetConstant(12224) != 0;
            }
          }
        }

        private void OnRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
          if (e.RowHandle == hoverRowHandle) {
            Skin skin = CommonSkins.GetSkin(UserLookAndFeel.Default);
            e.Appearance.BackColor = skin.Colors.GetColor(ResourceStrings.DecodeChunk(65129));
            // The text colour follows the skin colour so the text stays readable on it.
            e.Appearance.ForeColor = ColorHelper.GetContrastColor(e.Appearance.BackColor);
          }
        }
    }
}
