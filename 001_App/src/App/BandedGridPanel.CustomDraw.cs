/*
 * Paints the banded grid's data rows and one named column, and keeps the selection display
 * current. The row handler takes its colours from the parent row's appearance or the view's
 * group-row appearance, then adjusts brightness and contrast. It draws a caption joined with group
 * text and fills a colour strip at the row's left edge. The cell handler fills that column's cells
 * with the same colour, read from the row or else from its parent row through a relation. Each
 * handler logs its local state on an exception and rethrows.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace App
{
    public sealed partial class BandedGridPanel : XtraUserControl
    {
        void OnRowObjectCustomDraw(object sender, RowObjectCustomDrawEventArgs e)
        {
            // Locals are declared before the try so the catch can pass them all to the logger, and
            // those still null or empty show how far drawing got.
            AdvBandedGridView view = null;
            DataRow row = null;
            GridViewInfo viewInfo = null;
            Rectangle textBounds = Rectangle.Empty;
            GridRowInfo rowInfo = null;
            string caption = null, groupText = null, text = null;
            Color borderColor = Color.Empty;
            Rectangle bounds = Rectangle.Empty;
            DataRow parentRow = null;
            Brush borderBrush = null;
            Rectangle colorBounds = Rectangle.Empty;
            try
            {
                view = sender as AdvBandedGridView;
                // Rows that aren't data rows get no custom painting here and keep the grid's
                // default drawing.
                if (!view.IsDataRow(e.RowHandle))
                    return;

                row = view.GetDataRow(e.RowHandle);
                viewInfo = view.GetViewInfo() as GridViewInfo;
                bounds = e.Bounds;
                // The text rectangle starts after the preview indent and loses the same width,
                // e.g. X 0, width 500 and indent 20 give X 20, width 480.
                textBounds = new Rectangle(bounds.X + viewInfo.PreviewIndent, bounds.Y, bounds.Width - viewInfo.PreviewIndent, bounds.Height);
                // The parent row's info can be null, and then the view's group-row appearance
                // supplies the colours.
                rowInfo = viewInfo.RowsInfo.GetInfoByHandle(view.GetParentRowHandle(e.RowHandle));
                e.Appearance.BackColor = rowInfo != null ? rowInfo.Appearance.BackColor : view.Appearance.GroupRow.BackColor;
                e.Appearance.ForeColor = rowInfo != null ? rowInfo.Appearance.ForeColor : view.Appearance.GroupRow.ForeColor;
                // The brightness shift depends on whether the fore colour is dark, and the next
                // step then adjusts that result against the background colour.
                e.Appearance.ForeColor = ColorHelper.ChangeBrightness(e.Appearance.ForeColor, ColorHelper.IsDark(e.Appearance.ForeColor) ? ConstantTable.GetRealConstant(13872) : ConstantTable.GetRealConstant(13868));
                e.Appearance.ForeColor = ColorHelper.EnsureContrast(e.Appearance.ForeColor, e.Appearance.BackColor);
                e.Appearance.TextOptions.VAlignment = (VertAlignment)ConstantTable.GetConstant(13876);

                caption = BuildRowCaption(row, ConstantTable.GetConstant(13880) != 0, ConstantTable.GetConstant(13884) != 0, ConstantTable.GetConstant(13888) != 0);
                groupText = BuildGroupText(row, ConstantTable.GetConstant(13892) != 0, ConstantTable.GetConstant(13896) != 0, ConstantTable.GetConstant(13900) != 0);
                // With neither caption nor group text nothing is painted and Handled stays unset,
                // so default drawing proceeds.
                if (string.IsNullOrEmpty(caption) && string.IsNullOrEmpty(groupText))
                    return;

                // The separator goes in only when both parts exist, e.g. caption "A" with empty
                // group text gives just "A".
                string separator = !string.IsNullOrEmpty(caption) && !string.IsNullOrEmpty(groupText) ? ResourceStrings.DecodeChunk(63372) : string.Empty;
                text = caption + separator + groupText;

                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                StringPainter.Default.DrawString(e.Cache, e.Appearance, text, textBounds, e.Appearance.GetTextOptions(), TextOptions.DefaultOptionsMultiLine);

                borderColor = Color.Empty;
                // The colour field may hold a Color or an int ARGB value, and any other type
                // leaves the colour empty.
                if (row[ResourceStrings.DecodeChunk(62498)] is Color)
                    borderColor = (Color)row[ResourceStrings.DecodeChunk(62498)];
                if (row[ResourceStrings.DecodeChunk(62498)] is int)
                    borderColor = Color.FromArgb((int)row[ResourceStrings.DecodeChunk(62498)]);
                // ToArgb() is 0 both for Color.Empty and for fully transparent black, so either
                // one counts as no colour and falls back to the parent row.
                if (borderColor.ToArgb() == 0)
                {
                    parentRow = row.GetParentRow(ResourceStrings.DecodeChunk(62546));
                    if (parentRow != null)
                    {
                        if (parentRow[ResourceStrings.DecodeChunk(62498)] is Color)
                            borderColor = (Color)parentRow[ResourceStrings.DecodeChunk(62498)];
                        if (parentRow[ResourceStrings.DecodeChunk(62498)] is int)
                            borderColor = Color.FromArgb((int)parentRow[ResourceStrings.DecodeChunk(62498)]);
                    }
                }

                if (borderColor.ToArgb() != 0)
                {
                    borderBrush = new SolidBrush(borderColor);
                    // The strip is as wide as the named column, so it lines up with the cells that
                    // OnRowCellCustomDraw fills in that column.
                    int colorWidth = view.Columns[ResourceStrings.DecodeChunk(65877)].Width;
                    colorBounds = new Rectangle(bounds.X, bounds.Y, colorWidth, bounds.Height);
                    e.Cache.FillRectangle(borderBrush, colorBounds);
                    borderBrush.Dispose();
                }
                e.Handled = ConstantTable.GetConstant(13904) != 0;
            } catch(Exception ex) {
                // Every intermediate value goes to the logger, and the bare throw keeps the
                // original stack trace.
                ErrorReporter.LogError(ex, new object[] { this, sender, e, view, row, viewInfo, textBounds, rowInfo, caption, groupText, text, borderColor, bounds, parentRow, borderBrush, colorBounds });
                throw;
            }
        }

        void OnRowCellCustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
            AdvBandedGridView view = null;
            Color borderColor = Color.Empty;
            DataRow row = null, parentRow = null;
            Rectangle bounds = Rectangle.Empty;
            try
            {
                view = sender as AdvBandedGridView;
                // Only cells of this one column are custom filled, and all other cells draw
                // normally.
                if (e.Column.FieldName == ResourceStrings.DecodeChunk(65877)) {
                    borderColor = Color.Empty;
                    row = view.GetDataRow(e.RowHandle);
                    // A handle with no DataRow behind it is left to default drawing.
                    if (row == null)
                        return;

                    // This is the same row-then-parent colour lookup as in OnRowObjectCustomDraw,
                    // so both handlers resolve the same colour for a row.
                    if (row[ResourceStrings.DecodeChunk(62498)] is Color)
                        borderColor = (Color)row[ResourceStrings.DecodeChunk(62498)];
                    if (row[ResourceStrings.DecodeChunk(62498)] is int)
                        borderColor = Color.FromArgb((int)row[ResourceStrings.DecodeChunk(62498)]);
                    if (borderColor.ToArgb() == 0)
                    {
                        parentRow = row.GetParentRow(ResourceStrings.DecodeChunk(62546));
                        if (parentRow != null) {
                            if (parentRow[ResourceStrings.DecodeChunk(62498)] is Color)
                                borderColor = (Color)parentRow[ResourceStrings.DecodeChunk(62498)];
                            if (parentRow[ResourceStrings.DecodeChunk(62498)] is int)
                                borderColor = Color.FromArgb((int)parentRow[ResourceStrings.DecodeChunk(62498)]);
                        }
                    }

                    if (borderColor.ToArgb() != 0) {
                        bounds = e.Bounds;
                        // Inflate adds its amounts to each side, e.g. Inflate(1, 1) on a 10×10
                        // rectangle at (5, 5) gives 12×12 at (4, 4), and negative amounts shrink
                        // it.
                        bounds.Inflate(ConstantTable.GetConstant(13976), ConstantTable.GetConstant(13980));
                        e.Cache.FillRectangle(borderColor, bounds);
                        // Handled is set only when a colour was found, so uncoloured cells still
                        // get their default content.
                        e.Handled = ConstantTable.GetConstant(13984) != 0;
                    }
                }
            } catch (Exception ex) {
                ErrorReporter.LogDrawError(ex, this, sender, e, view, (object)borderColor, row, parentRow, (object)bounds);
                throw;
            }
        }

        void OnSelectionChanged(object sender,  DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                // Any selection change re-runs the selected-row refresh.
                RefreshSelectedRows();
            }
            catch (Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e );
                throw;
            }
        }

        void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                RefreshSelectedRows();
                // The tab page update runs after the selected rows are refreshed, so it sees the
                // new focused row's selection state.
                xtraTabControl1_SelectedPageChanged();
            }
            catch (Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e );
                throw;
            }

        }
    }
}
