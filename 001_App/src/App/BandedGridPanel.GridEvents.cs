/*
 * Drives event handling for a banded grid of documents. Unbound columns derive their values from a
 * path string stored in each data row, and a click on a row activates the matching document.
 * Mouse-down, mouse-move and drag-over handlers let rows be dragged out of the grid.
 * OnGridMouseDown stores a hit point in the shared bandedHitInfo field, and OnGridMouseMove reads
 * it to decide when to start a drag, then clears it.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace App
{
    public sealed partial class BandedGridPanel : XtraUserControl
    {
        /// <summary>
        /// Fills unbound columns on get and writes one column back on set. Every get branch works
        /// from the same path string, read once from the row, and picks its output by comparing the
        /// column's field name.
        /// </summary>
        private void OnCustomColumnData(object sender, CustomColumnDataEventArgs e)
        {
            AdvBandedGridView view=null;
            DataRow dataRow=null; string document_Insert=null; FileInfo fileInfo=null;
            view = sender as AdvBandedGridView;
            // The list source index is mapped to a row handle first, so rows that are not data
            // rows get no value.
            if (!view.IsDataRow(view.GetRowHandle(e.ListSourceRowIndex)))
                return;
            dataRow = view.GetDataRow(view.GetRowHandle(e.ListSourceRowIndex));
            if (dataRow == null)
                return;

            if (e.IsGetData)
            {
                document_Insert = Conversions.ToString(dataRow[ResourceStrings.DecodeChunk(62241)]);
                if (e.Column.FieldName == ResourceStrings.DecodeChunk(66512))
                {
                    // File.Exists is checked before building a FileInfo, so a missing file yields
                    // a constant from the table instead of a length. For example, an existing
                    // 2048-byte file gives 2048.
                    fileInfo = File.Exists(document_Insert) ? new FileInfo(document_Insert) : null;
                    e.Value = fileInfo != null ? fileInfo.Length : ConstantTable.GetConstant(13988);
                }
                if (e.Column.FieldName == ResourceStrings.DecodeChunk(62489))
                    e.Value = Path.GetFileName(document_Insert);
                if (e.Column.FieldName == ResourceStrings.DecodeChunk(66350))
                    e.Value = Path.GetExtension(document_Insert);
                if (e.Column.FieldName == ResourceStrings.DecodeChunk(66213))
                    e.Value = Path.GetDirectoryName(document_Insert);
                if (e.Column.FieldName == ResourceStrings.DecodeChunk(66436))
                    e.Value = ShellFileInfo.GetFileType(document_Insert);
                if (e.Column.FieldName == ResourceStrings.DecodeChunk(65017))
                    e.Value = ShellFileInfo.FormatExtension(Path.GetExtension(document_Insert), (ShellFileInfo.FormatKind)ConstantTable.GetConstant(13992));
                if (e.Column.FieldName == ResourceStrings.DecodeChunk(65044))
                    e.Value = Path.GetFileNameWithoutExtension(document_Insert);
                // Rebuilds the directory text by replacing one substring with a padded character
                // taken from the constant table, then trimming trailing characters.
                if (e.Column.FieldName == ResourceStrings.DecodeChunk(65079))
                    e.Value = Path.GetDirectoryName(document_Insert)
                        .Replace(ResourceStrings.DecodeChunk(62875), string.Concat(ResourceStrings.DecodeChunk(63413), char.ConvertFromUtf32(ConstantTable.GetConstant(13996)), ResourceStrings.DecodeChunk(63413)))
                        .TrimEnd(new char[ConstantTable.GetConstant(14000)]);
            }
            // Only one column is handled on set, and its value is stored into a row field as a
            // Boolean.
            if (e.IsSetData)
            {
                if (e.Column.FieldName == ResourceStrings.DecodeChunk(65106))
                    dataRow[ResourceStrings.DecodeChunk(62509)] = Conversions.ToBoolean(e.Value);
            }
        }

        /// <summary>
        /// EventArgs carries no location, so the row is found by hit-testing the current mouse
        /// position converted to grid coordinates.
        /// </summary>
        private void OnOpenDocumentClick(object sender, EventArgs e)
        {
            AdvBandedGridView view=null;
            BandedGridHitInfo hitInfo=null;
            string document_Insert=null; BaseDocument document=null;
            view = sender as AdvBandedGridView;
            hitInfo = view.CalcHitInfo(gridControl.PointToClient(Control.MousePosition));
            if (!view.IsDataRow(hitInfo.RowHandle))
                return;
            document_Insert = Conversions.ToString(view.GetRowCellValue(hitInfo.RowHandle, ResourceStrings.DecodeChunk(62241)));
            document = dataSource.FindDocument(document_Insert, ConstantTable.GetConstant(14004) != 0);
            // A lookup that finds nothing, or finds a document being disposed, ends the handler
            // without activating anything.
            if (document==null || document.IsDisposing)
                return;
            dataSource.ShellMainForm.Backstage.HidePopup();
            dataSource.DocumentManager.View.Controller.Activate(document);
        }

        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            RowVisibilityScope scope=null;
            int[] SelectedRows=null;
            scope = new RowVisibilityScope();
            scope.GridView = sender as AdvBandedGridView;
            // Cleared on every press, so a hit point from an earlier press cannot start a drag.
            // Presses with any modifier key leave it null.
            bandedHitInfo = null;
            if (Control.ModifierKeys != Keys.None)
                return;
            SelectedRows = scope.GridView.GetSelectedRows().Where(scope.IsRowVisible).ToArray();
            if (e.Button == MouseButtons.Left)
            {
                // When no selected row passes the filter, the focused data row stands in, so a
                // plain click can still arm a drag.
                if (!SelectedRows.Any())
                {
                    if (scope.GridView.IsDataRow(scope.GridView.FocusedRowHandle))
                        SelectedRows = new[] { scope.GridView.FocusedRowHandle };
                }
                if (SelectedRows.Any())
                    bandedHitInfo = scope.GridView.CalcHitInfo(new Point(e.X, e.Y));
            }
        }

        private void OnGridMouseMove(object sender, MouseEventArgs e)
        {
            DragState state=null;
            Size DragSize=default; Rectangle DragRectangle=default; Point HitPoint=default; int[] SelectedRows=null;
            DataRow[] DataRows=null;
            state = new DragState();
            state.GridView = sender as AdvBandedGridView;
            if (e.Button != MouseButtons.Left)
                return;
            if (bandedHitInfo != null)
            {
                DragSize = SystemInformation.DragSize;
                HitPoint = bandedHitInfo.HitPoint;
                // The rectangle is the system drag size centred on the press point. For example, a
                // 4x4 size at (100,50) gives x 98 to 101 and y 48 to 51, and leaving that area
                // starts the drag.
                DragRectangle = new Rectangle(new Point(HitPoint.X - DragSize.Width / 2, HitPoint.Y - DragSize.Height / 2), DragSize);
                if (!DragRectangle.Contains(new Point(e.X, e.Y)))
                {
                    SelectedRows = state.GridView.GetSelectedRows().Where(state.IsRowChecked).ToArray();
                    if (!SelectedRows.Any())
                    {
                        if (state.GridView.IsDataRow(state.GridView.FocusedRowHandle))
                            SelectedRows = new[] { state.GridView.FocusedRowHandle };
                    }
                    if (SelectedRows.Any())
                    {
                        // Handles become DataRow objects because OnGridDragOver reads the payload
                        // back as a DataRow array.
                        DataRows = SelectedRows.Select(state.GetRow).ToArray();
                        // After DoDragDrop returns, the grid is refreshed, the armed hit info is
                        // cleared, and the mouse event is marked handled.
                        gridControl.DoDragDrop(DataRows, (DragDropEffects)ConstantTable.GetConstant(14040));
                        RefreshGrid();
                        bandedHitInfo = null;
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    }
                }
            }
        }

        private void OnGridDragOver(object sender, DragEventArgs e)
        {
            BandedGridHitInfo hitInfo=null; DataRow[] DataRows=null;

            // DragEventArgs coordinates are in screen space, so they are converted to client
            // coordinates before hit-testing.
            hitInfo = gridView.CalcHitInfo(gridControl.PointToClient(new Point(e.X, e.Y)));
            if (!gridView.IsDataRow(hitInfo.RowHandle))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // GetData gives null when the payload holds no DataRow array, and the next check turns
            // that into no drop effect.
            DataRows = (DataRow[])e.Data.GetData(typeof(DataRow[]));
            if ((DataRows != null) && DataRows.Any(DelegateCache.Instance.IsVisibleRow))
                e.Effect = (DragDropEffects)ConstantTable.GetConstant(14056);
            else
                e.Effect = DragDropEffects.None;
        }
    }
}
