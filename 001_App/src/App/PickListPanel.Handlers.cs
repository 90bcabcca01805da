namespace App
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;

    // The pick list's handlers: the rows show their colour, the hot row is tracked, a click picks the row
    // (BeforeShowing with the row as sender), file rows dropped on a row are linked to it, and Sort / Filter / Summary.
    public sealed partial class PickListPanel
    {
        private int hotRowHandle = GridControl.InvalidRowHandle;
        // The summary the Summary command last made ("" until then).
        internal string Summary
        {
            get { return bandedView.ViewCaption ?? string.Empty; }
        }

        private void OnCalcPreviewText(object sender, CalcPreviewTextEventArgs e)
        {
            e.PreviewText = ResourceStrings.DecodeChunk(63413);
        }

        private void OnCalcRowHeight(object sender, RowHeightEventArgs e)
        {
            e.RowHeight = 24;
        }

        private void OnCustomDrawRowCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName != ResourceStrings.DecodeChunk(65877))
                return;
            DataRow row = bandedView.GetDataRow(e.RowHandle);
            if (row == null || !(row[ResourceStrings.DecodeChunk(62498)] is int))
                return;
            Color color = Color.FromArgb((int)row[ResourceStrings.DecodeChunk(62498)]);
            if (color.ToArgb() == 0)
                return;
            Rectangle bounds = e.Bounds;
            bounds.Inflate(-2, -2);
            e.Cache.FillRectangle(color, bounds);
            e.Handled = true;
        }

        private void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            bandedView.RefreshRow(e.PrevFocusedRowHandle);
            bandedView.RefreshRow(e.FocusedRowHandle);
        }

        // A summary on show follows the selection.
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (bandedView.OptionsView.ShowViewCaption)
                OnSummaryClick(sender, e);
        }

        private void HandleViewMouse(object sender, MouseEventArgs e)
        {
            int rowHandle = bandedView.CalcHitInfo(new Point(e.X, e.Y)).RowHandle;
            if (!IsRowHandleValid(rowHandle))
                rowHandle = GridControl.InvalidRowHandle;
            if (hotRowHandle == rowHandle)
                return;
            int previous = hotRowHandle;
            hotRowHandle = rowHandle;
            bandedView.RefreshRow(previous);
            bandedView.RefreshRow(rowHandle);
            gridControl.Cursor = IsRowHandleValid(rowHandle) ? Cursors.Hand : Cursors.Default;
        }

        // A click on a row picks it: BeforeShowing gets the row as sender; when a handler took it, LayoutChanged follows.
        private void HandleViewEvent(object sender, EventArgs e)
        {
            DataRow row = bandedView.GetDataRow(bandedView.FocusedRowHandle);
            if (row == null || BeforeShowing == null)
                return;
            HandledEventArgs args = new HandledEventArgs();
            BeforeShowing(row, args);
            if (args.Handled && LayoutChanged != null)
                LayoutChanged(this, EventArgs.Empty);
        }

        private void OnGridDragOver(object sender, DragEventArgs e)
        {
            e.Effect = RowAt(e) != null && e.Data.GetDataPresent(typeof(DataRow[])) ? DragDropEffects.Link : DragDropEffects.None;
        }

        // File rows dropped on a row of the list are linked to it (once each).
        private void OnGridDragDrop(object sender, DragEventArgs e)
        {
            DataRow target = RowAt(e);
            DataRow[] rows = e.Data.GetData(typeof(DataRow[])) as DataRow[];
            if (target == null || rows == null)
                return;
            DataTable links = target.Table.DataSet.Tables[ResourceStrings.DecodeChunk(62522)];
            string source = ResourceStrings.DecodeChunk(62241), tag = ResourceStrings.DecodeChunk(62539);
            foreach (DataRow file in rows.Where(r => r.Table.TableName == ResourceStrings.DecodeChunk(62230)))
            {
                if (!links.Select().Any(link => object.Equals(link[source], file[source]) && object.Equals(link[tag], target[ResourceStrings.DecodeChunk(62473)])))
                    links.Rows.Add(file[source], target[ResourceStrings.DecodeChunk(62473)]);
            }
            if (LayoutChanged != null)
                LayoutChanged(this, EventArgs.Empty);
        }

        private DataRow RowAt(DragEventArgs e)
        {
            Point point = gridControl.PointToClient(new Point(e.X, e.Y));
            return bandedView.GetDataRow(bandedView.CalcHitInfo(point).RowHandle);
        }

        private void OnQueryIsSearchColumn(object sender, QueryIsSearchColumnEventArgs e)
        {
            e.IsSearchColumn = e.FieldName == ResourceStrings.DecodeChunk(62489);
        }

        // Sorts by name, ascending first, then the other way at each click.
        private void OnSortClick(object sender, EventArgs e)
        {
            GridColumn name = bandedView.Columns.ColumnByFieldName(ResourceStrings.DecodeChunk(62489));
            ColumnSortOrder order = name.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            bandedView.SortInfo.ClearAndAddRange(new[] { new GridColumnSortInfo(name, order) });
        }

        // Shows only the rows named as the focused one; a second click shows all rows again.
        private void OnFilterClick(object sender, EventArgs e)
        {
            DataRow row = bandedView.GetDataRow(bandedView.FocusedRowHandle);
            bandedView.ActiveFilterCriteria = bandedView.ActiveFilterCriteria != null || row == null
                ? null
                : new BinaryOperator(ResourceStrings.DecodeChunk(62489), row[ResourceStrings.DecodeChunk(62489)]);
        }

        // Counts the rows shown and the rows selected; the view's caption and the Summary button show it.
        private void OnSummaryClick(object sender, EventArgs e)
        {
            string text = string.Format(GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, "PickListSummary"), bandedView.DataRowCount, bandedView.SelectedRowsCount);
            bandedView.ViewCaption = text;
            bandedView.OptionsView.ShowViewCaption = true;
            thirdButton.Caption = text;
        }

        private void FinishFirstLoad()
        {
            if (LayoutChanged != null)
                LayoutChanged(this, EventArgs.Empty);
        }
    }

    // The view a mouse press in the pick list happened in.
    internal sealed class GridViewClosure
    {
        public AdvBandedGridView view;

        public bool IsRowHandleValidInGrid(int rowHandle)
        {
            return view.IsValidRowHandle(rowHandle);
        }
    }
}
