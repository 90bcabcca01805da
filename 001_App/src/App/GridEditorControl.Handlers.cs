/*
 * Partial handlers for a grid-and-editors control that shows one DataRow of the application's
 * data. The CurrentRow setter picks the row and rebinds the editors, and the table events reset or
 * refresh that binding. LoadData writes an editor value back to the row, using isUpdating so that
 * OnRowChanged ignores that write. Mouse handlers track a hot row handle, which OnRowCellStyle
 * uses to paint a highlight. Other handlers fix the preview text and row height, fill color swatch
 * cells, and add new entries through a dialog.
 */
namespace App
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    
    public sealed partial class GridEditorControl : XtraUserControl
    {
        /// <summary>
        /// Application supplied to the constructor; OnAddNewValue uses its Data tables to create
        /// and store new entries.
        /// </summary>
        readonly SimpleSheetsApplication dataContext;
        DataRow currentRow;
        private LayoutControl layoutControl;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit;
        private AdvBandedGridView gridView;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit;
        private DevExpress.XtraEditors.RatingControl ratingControl;
        private DevExpress.XtraEditors.TokenEdit tokenEdit;
        private DevExpress.XtraEditors.TextEdit firstTextEdit;
        private DevExpress.XtraEditors.TextEdit secondTextEdit;
        private DevExpress.XtraEditors.TextEdit thirdTextEdit;
        private DevExpress.XtraEditors.TextEdit fourthTextEdit;
        private DevExpress.XtraEditors.TextEdit fifthTextEdit;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        /// <summary>
        /// Re-entry flag: LoadData assigns it around its write so OnRowChanged does not rebind the
        /// editors from a change this control made.
        /// </summary>
        bool isUpdating;
        /// <summary>
        /// Handle of the row under the mouse; the mouse handlers set it, and OnRowCellStyle
        /// compares each painted row against it.
        /// </summary>
        int hotRowHandle = ConstantTable.GetConstant(21408);

        public GridEditorControl(SimpleSheetsApplication source)
        {
            // A null source is rejected before any field is set.
            Guard.ArgumentNotNull(source, ResourceStrings.DecodeChunk(61492));
            dataContext = source;
            Dock = (DockStyle)ConstantTable.GetConstant(21412);
        }

        public DataRow CurrentRow
        {
            get
            {
                return currentRow;
            }
            set
            {
                // Only a row from the table with the expected name is kept; null or a row from any
                // other table falls back to RowHolder.Row, so the editors always bind to some row.
                if (value != null && string.Equals(value.Table.TableName, ResourceStrings.DecodeChunk(62230)))
                    currentRow = value;
                else
                    currentRow = RowHolder.Row;
            
                // Rebinds on every assignment, even when the same row is assigned again.
                BindCurrentRow();
            }
        }

        /// <summary>
        /// Sender must be a UserLookAndFeel; the cast gives null for anything else.
        /// </summary>
        private void ApplySkinColors(object sender, EventArgs e)
        {
            var lookAndFeel = sender as UserLookAndFeel;

            // Colors are changed only for one active style; for any other style this handler does
            // nothing.
            if ((int)lookAndFeel.ActiveStyle == ConstantTable.GetConstant(19620))
            {
                var skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                var backColor = skin.GetSystemColor(SystemColors.Window);
                var foreColor = skin.GetSystemColor(SystemColors.WindowText);

                gridView.Appearance.Preview.BackColor = backColor;
                gridView.Appearance.FocusedRow.BackColor = backColor;
                gridView.Appearance.Row.BackColor = backColor;
                gridView.Appearance.FocusedRow.ForeColor = foreColor;

                var captionAppearance = new AppearanceDefault();
                captionAppearance.ForeColor = RibbonSkins.GetSkin(lookAndFeel).Colors.GetColor(RibbonSkins.SkinRecentContentCaptionForeColor, Color.Empty);

                var captionColor = captionAppearance.ForeColor;

                // Color.Empty, the fallback passed to GetColor, has ToArgb() of 0, so a missing
                // ribbon caption color falls through to the tab header page color.
                if (captionColor.ToArgb() == 0)
                    captionAppearance.ForeColor = RibbonSkins.GetSkin(lookAndFeel)[RibbonSkins.SkinTabHeaderPage].GetForeColor((ObjectState)ConstantTable.GetConstant(19624));

                captionColor = captionAppearance.ForeColor;

                if (captionColor.ToArgb() == 0)
                {
                    // If the caption color is still 0, a color is built from its RGB with a
                    // constant alpha.
                    captionAppearance.ForeColor = Color.FromArgb(ConstantTable.GetConstant(19628), captionAppearance.ForeColor);
                }

                var previewForeColor = captionAppearance.ForeColor;

                gridView.Appearance.Preview.ForeColor = previewForeColor;
            }
        }

        private void OnRowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (!isUpdating)
            {
                // Rows other than the bound one are ignored.
                if (e.Row == CurrentRow)
                    BindCurrentRow();
            }
        }

        private void OnRowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
        {
            // Deleting the bound row switches the editors to the fallback row.
            if (e.Row == CurrentRow)
                CurrentRow = RowHolder.Row;
        }

        void OnTableCleared(object sender, DataTableClearEventArgs e)
        {
            CurrentRow = RowHolder.Row;
        }

        void OnRefreshRequested(object sender, EventArgs e)
        {
            RebuildTokenItems();
        }

        private void OnGridMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var view = sender as AdvBandedGridView;
            // Hit testing maps the mouse point to a row handle.
            var rowHandle = view.CalcHitInfo(new Point(e.X, e.Y)).RowHandle;

            // Every position outside a data row, such as headers or empty space, maps to one
            // constant handle, so moving among them does not count as a change.
            if (!view.IsDataRow(rowHandle))
                rowHandle = ConstantTable.GetConstant(19632);

            if (hotRowHandle == rowHandle)
                return;

            var previousHandle = hotRowHandle;
            hotRowHandle = rowHandle;
            // Both the old and the new hot row are repainted so OnRowCellStyle can remove and
            // apply the highlight.
            view.InvalidateRow(previousHandle);
            view.InvalidateRow(rowHandle);

            if (view.IsDataRow(rowHandle))
            {
                view.GridControl.Cursor = Cursors.Hand;
                return;
            }

            view.GridControl.Cursor = Cursors.Default;
        }

        private void OnGridMouseLeave(object sender, EventArgs e)
        {
            var view = sender as AdvBandedGridView;

            // The previous hot row is repainted only when the handle differs from the constant.
            if (hotRowHandle != ConstantTable.GetConstant(19636))
                view.InvalidateRow(hotRowHandle);

            hotRowHandle = ConstantTable.GetConstant(19640);
            view.GridControl.Cursor = Cursors.Default;
        }

        private void OnCalcPreviewText(object sender, CalcPreviewTextEventArgs e)
        {
            e.PreviewText = ResourceStrings.DecodeChunk(63413);
        }

        private void OnRowHeightCalc(object sender, RowHeightEventArgs e)
        {
            e.RowHeight = ConstantTable.GetConstant(19644);
        }

        private void OnRowCellCustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
            var view = sender as AdvBandedGridView;

            // Custom drawing applies to one field only; the default drawing handles every other
            // cell.
            if (e.Column.FieldName != ResourceStrings.DecodeChunk(65877))
                return;

            var color = Color.Empty;
            var row = view.GetDataRow(e.RowHandle);

            if (row == null)
                return;

            // The color column may hold either a Color or an int ARGB value; any other content
            // leaves color empty.
            if (row[ResourceStrings.DecodeChunk(62498)] is Color)
                color = (Color)row[ResourceStrings.DecodeChunk(62498)];

            if (row[ResourceStrings.DecodeChunk(62498)] is int)
                color = Color.FromArgb((int)row[ResourceStrings.DecodeChunk(62498)]);

            // An empty color (ToArgb() of 0) skips the fill, so the cell keeps its default
            // drawing.
            if (color.ToArgb() != 0)
            {
                var bounds = e.Bounds;

                // Bounds are inflated by constant amounts before the fill.
                bounds.Inflate(ConstantTable.GetConstant(19648), ConstantTable.GetConstant(19652));
                e.Cache.FillRectangle(color, bounds);
                e.Handled = ConstantTable.GetConstant(19656) != 0;
            }
        }

        private void OnRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == hotRowHandle)
            {
                // The highlight color comes from the default look and feel's skin, and a
                // contrasting fore color keeps text readable on it.
                var skin = CommonSkins.GetSkin(UserLookAndFeel.Default);

                e.Appearance.BackColor = skin.Colors.GetColor(ResourceStrings.DecodeChunk(65129));
                e.Appearance.ForeColor = ColorHelper.GetContrastColor(e.Appearance.BackColor);
            }
        }

        void LoadData(object sender, EventArgs e)
        {
            // Skipped when no row is bound or a write is already in progress.
            if (CurrentRow == null || isUpdating)
                return;

            isUpdating = ConstantTable.GetConstant(19660) != 0;

            try
            {
                // A null editor value is stored as DBNull.Value, because DataRow columns use
                // DBNull for missing values.
                CurrentRow[ResourceStrings.DecodeChunk(62387)] = searchLookUpEdit.EditValue ?? DBNull.Value;

                // AcceptChanges commits the edit so the row no longer shows as modified.
                if (CurrentRow.Table != null)
                    CurrentRow.Table.AcceptChanges();
            }
            finally
            {
                // The flag is reassigned in finally, so it changes even if the write or
                // AcceptChanges throws.
                isUpdating = ConstantTable.GetConstant(19664) != 0;
            }
        }

        private void OnAddNewValue(object sender, DevExpress.XtraEditors.Controls.AddNewValueEventArgs e)
        {
            DataRow newRow = dataContext.Data.Tables[ResourceStrings.DecodeChunk(62452)].NewRow();
            // A new Guid is assigned to the key column before the dialog opens, so the dialog and
            // the lookup get the same key.
            newRow[ResourceStrings.DecodeChunk(62473)] = (object)Guid.NewGuid();
        
            // The row is added to its table only after the dialog confirms; if the dialog is
            // cancelled, the row is discarded.
            if (EntryEditor.ShowEditor(FindForm(), newRow))
            {
                dataContext.Data.Tables[ResourceStrings.DecodeChunk(62452)].Rows.Add(newRow);
                newRow.Table.AcceptChanges();
                // The new key is returned as the lookup's new value.
                e.NewValue = newRow[ResourceStrings.DecodeChunk(62473)];
                return;
            }
        
            // On cancel, e.Cancel is set from a constant flag.
            e.Cancel = ConstantTable.GetConstant(19668) != 0;
        }
    }
}
