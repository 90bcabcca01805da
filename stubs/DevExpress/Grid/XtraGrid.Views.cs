// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType
    {
        Default = 0,
        AnimateAllContent = 1,
        AnimateFocusedItem = 2,
        NeverAnimate = 3
    }

    public enum ScrollVisibility
    {
        Never = 0,
        Always = 1,
        Auto = 2
    }

    public enum ShowButtonModeEnum
    {
        Default = 0,
        ShowAlways = 1,
        ShowForFocusedRow = 2,
        ShowForFocusedCell = 3,
        ShowOnlyInEditor = 4
    }

    public enum ShowFilterPanelMode
    {
        Default = 0,
        ShowAlways = 1,
        Never = 2
    }

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData, object row)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            IsGetData = isGetData;
            Row = row;
        }

        public GridColumn Column { get; private set; }

        public int ListSourceRowIndex { get; private set; }

        public object Value { get; set; }

        public bool IsGetData { get; private set; }

        public bool IsSetData
        {
            get { return !IsGetData; }
        }

        public object Row { get; private set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }

        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            Cache = cache;
            Bounds = bounds;
            Appearance = appearance;
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
        }

        public GraphicsCache Cache { get; private set; }

        public Graphics Graphics
        {
            get { return Cache.Graphics; }
        }

        public Rectangle Bounds { get; private set; }

        public AppearanceObject Appearance { get; private set; }

        public int RowHandle { get; private set; }

        public GridColumn Column { get; private set; }

        public object CellValue { get; private set; }

        public string DisplayText { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle)
        {
            Cache = cache;
            Bounds = bounds;
            Appearance = appearance;
            RowHandle = rowHandle;
        }

        public GraphicsCache Cache { get; private set; }

        public Graphics Graphics
        {
            get { return Cache.Graphics; }
        }

        public Rectangle Bounds { get; private set; }

        public AppearanceObject Appearance { get; private set; }

        public int RowHandle { get; private set; }

        public bool Handled { get; set; }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    // The base of all views: owned by a grid control, draws into it and takes its mouse.
    public abstract partial class BaseView : Component
    {
        private GridControl gridControl;

        public event MouseEventHandler MouseDown;

        public event MouseEventHandler MouseMove;

        public event MouseEventHandler MouseUp;

        public event EventHandler Click;

        public event EventHandler DoubleClick;

        public event KeyEventHandler KeyDown;

        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; }
        }

        public string Name { get; set; }

        public object Tag { get; set; }

        public virtual void RefreshData()
        {
        }

        public virtual void LayoutChanged()
        {
            Invalidate();
        }

        public void Invalidate()
        {
            if (gridControl != null)
            {
                gridControl.Invalidate();
            }
        }

        internal virtual void Draw(Graphics graphics, Rectangle bounds)
        {
        }

        internal virtual void OnMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }

        internal virtual void OnMouseMove(MouseEventArgs e)
        {
            MouseMove?.Invoke(this, e);
        }

        internal virtual void OnMouseUp(MouseEventArgs e)
        {
            MouseUp?.Invoke(this, e);
        }

        internal virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        internal virtual void OnDoubleClick(EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        internal virtual void OnKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }
    }

    public class BaseViewInfo
    {
    }

    // A view of rows and columns: the rows of the grid's data source, filtered, searched and sorted.
    public abstract partial class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns;
        private readonly GridColumnSortInfoCollection sortInfo;
        private readonly List<int> rows = new List<int>();
        // The selected rows' data items (a DataRowView's row), so that the selection stays on them when the rows move.
        private readonly HashSet<object> selectedRows = new HashSet<object>();
        private IList list;
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private int topRowIndex;
        private CriteriaOperator activeFilterCriteria;
        private CriteriaOperator findFilterCriteria;
        private string findFilterText = string.Empty;

        protected ColumnView()
        {
            columns = new GridColumnCollection(this);
            sortInfo = new GridColumnSortInfoCollection(this);
        }

        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event SelectionChangedEventHandler SelectionChanged;

        public event EventHandler ShownEditor;

        public event EventHandler ColumnFilterChanged;

        public GridColumnCollection Columns
        {
            get { return columns; }
        }

        public GridColumnSortInfoCollection SortInfo
        {
            get { return sortInfo; }
        }

        internal int UpdateLocks { get; private set; }

        public int RowCount
        {
            get { return rows.Count; }
        }

        public int DataRowCount
        {
            get { return rows.Count; }
        }

        public GridColumn FocusedColumn { get; set; }

        public Control ActiveEditor
        {
            get { return null; }
        }

        public CriteriaOperator ActiveFilterCriteria
        {
            get { return activeFilterCriteria; }
            set
            {
                activeFilterCriteria = value;
                RefreshData();
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool ActiveFilterEnabled { get; set; } = true;

        public string FindFilterText
        {
            get { return findFilterText; }
        }

        // Narrows the rows to those whose searchable columns contain the text.
        public void ApplyFindFilter(string text, IEnumerable<GridColumn> searchColumns)
        {
            findFilterText = text ?? string.Empty;
            findFilterCriteria = findFilterText.Length == 0 ? null : new ContainsOperator(searchColumns.Select(column => column.FieldName), findFilterText);
            RefreshData();
        }

        public void ApplyFindFilter(string text)
        {
            ApplyFindFilter(text, columns.Where(column => column.Visible));
        }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                int previous = focusedRowHandle;
                focusedRowHandle = value;
                if (previous != value)
                {
                    MakeRowVisible(value);
                    FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, value));
                    Invalidate();
                }
            }
        }

        public int TopRowIndex
        {
            get { return topRowIndex; }
            set
            {
                topRowIndex = Math.Max(0, Math.Min(value, Math.Max(0, rows.Count - 1)));
                if (GridControl != null && GridControl.ScrollBar.Value != topRowIndex && topRowIndex <= GridControl.ScrollBar.Maximum)
                {
                    GridControl.ScrollBar.Value = topRowIndex;
                }
                Invalidate();
            }
        }

        public void BeginUpdate()
        {
            UpdateLocks++;
        }

        public void EndUpdate()
        {
            if (UpdateLocks > 0)
            {
                UpdateLocks--;
            }
            if (UpdateLocks == 0)
            {
                RefreshData();
            }
        }

        public void BeginDataUpdate()
        {
            BeginUpdate();
        }

        public void EndDataUpdate()
        {
            EndUpdate();
        }

        public void BeginSelection()
        {
        }

        public void EndSelection()
        {
        }

        internal IList List
        {
            get { return list; }
        }

        // Re-reads the data source and applies the filters and sorting.
        public override void RefreshData()
        {
            if (UpdateLocks > 0)
            {
                return;
            }
            object focusedRow = GetRow(focusedRowHandle);
            list = GridControl == null || GridControl.DataSource == null ? null : ListBindingHelper.GetList(GridControl.DataSource) as IList;
            rows.Clear();
            if (list != null)
            {
                // While the filters are evaluated every row of the source has its handle (unbound columns read rows by handle).
                rows.AddRange(Enumerable.Range(0, list.Count));
                List<int> visible = new List<int>();
                for (int i = 0; i < list.Count; i++)
                {
                    int index = i;
                    Func<string, object> getValue = fieldName => GetListValue(index, fieldName);
                    if (ActiveFilterEnabled && !ReferenceEquals(activeFilterCriteria, null) && !activeFilterCriteria.Fit(getValue))
                    {
                        continue;
                    }
                    if (!ReferenceEquals(findFilterCriteria, null) && !findFilterCriteria.Fit(getValue))
                    {
                        continue;
                    }
                    visible.Add(i);
                }
                rows.Clear();
                rows.AddRange(visible);
                List<GridColumn> sortColumns = columns.Where(column => column.GroupIndex >= 0).OrderBy(column => column.GroupIndex)
                    .Concat(columns.Where(column => column.GroupIndex < 0 && column.SortOrder != ColumnSortOrder.None).OrderBy(column => column.SortIndex)).ToList();
                if (sortColumns.Count > 0)
                {
                    rows.Sort((left, right) =>
                    {
                        foreach (GridColumn column in sortColumns)
                        {
                            int result = CriteriaOperator.CompareValues(GetListValue(left, column), GetListValue(right, column));
                            if (result != 0)
                            {
                                return column.SortOrder == ColumnSortOrder.Descending ? -result : result;
                            }
                        }
                        return left.CompareTo(right);
                    });
                }
            }
            int handle = focusedRow == null || list == null ? -1 : rows.IndexOf(list.IndexOf(focusedRow));
            focusedRowHandle = handle >= 0 ? handle : rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            selectedRows.IntersectWith(Enumerable.Range(0, rows.Count).Select(SelectionItem));
            if (topRowIndex >= rows.Count)
            {
                topRowIndex = Math.Max(0, rows.Count - 1);
            }
            if (GridControl != null)
            {
                GridControl.ScrollBar.Maximum = Math.Max(0, rows.Count - 1);
                GridControl.ScrollBar.LargeChange = 1;
                GridControl.ScrollBar.Visible = rows.Count > 1;
            }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(SelectionChangedAction.Refresh, GridControl.InvalidRowHandle));
            Invalidate();
        }

        private object GetListValue(int listIndex, string fieldName)
        {
            GridColumn column = columns.ColumnByFieldName(fieldName);
            return column != null ? GetListValue(listIndex, column) : GetBoundValue(list[listIndex], fieldName);
        }

        internal object GetListValue(int listIndex, GridColumn column)
        {
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                CustomColumnDataEventArgs args = new CustomColumnDataEventArgs(column, listIndex, null, true, list[listIndex]);
                CustomUnboundColumnData?.Invoke(this, args);
                return args.Value;
            }
            return GetBoundValue(list[listIndex], column.FieldName);
        }

        private static object GetBoundValue(object row, string fieldName)
        {
            if (row is DataRowView rowView)
            {
                return rowView.Row.Table.Columns.Contains(fieldName) ? rowView.Row[fieldName] : null;
            }
            PropertyDescriptor property = row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return property == null ? null : property.GetValue(row);
        }

        public bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count;
        }

        public bool IsDataRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle);
        }

        public bool IsGroupRow(int rowHandle)
        {
            return false;
        }

        public int GetParentRowHandle(int rowHandle)
        {
            return GridControl.InvalidRowHandle;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1;
        }

        public int GetRowHandle(int dataSourceIndex)
        {
            int handle = rows.IndexOf(dataSourceIndex);
            return handle >= 0 ? handle : GridControl.InvalidRowHandle;
        }

        public int GetVisibleIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? rowHandle : -1;
        }

        public int GetVisibleRowHandle(int visibleIndex)
        {
            return IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle;
        }

        public object GetRow(int rowHandle)
        {
            // A row the source no longer holds (removed before the view re-read it) is no row.
            return IsValidRowHandle(rowHandle) && list != null && rows[rowHandle] < list.Count ? list[rows[rowHandle]] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView rowView = GetRow(rowHandle) as DataRowView;
            return rowView == null ? null : rowView.Row;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(focusedRowHandle);
        }

        public object GetFocusedRow()
        {
            return GetRow(focusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return IsValidRowHandle(rowHandle) && column != null && list != null ? GetListValue(rows[rowHandle], column) : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return IsValidRowHandle(rowHandle) && list != null ? GetListValue(rows[rowHandle], fieldName) : null;
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(focusedRowHandle, fieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString) && value is IFormattable formattable)
            {
                string format = column.DisplayFormat.FormatString;
                return format.Contains("{") ? string.Format(format, value) : formattable.ToString(format, null);
            }
            return Convert.ToString(value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null)
            {
                return;
            }
            int listIndex = rows[rowHandle];
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, listIndex, value, false, list[listIndex]));
            }
            else if (list[listIndex] is DataRowView rowView)
            {
                rowView.Row[column.FieldName] = value ?? DBNull.Value;
            }
            Invalidate();
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, columns.ColumnByFieldName(fieldName), value);
        }

        private object SelectionItem(int rowHandle)
        {
            object row = GetRow(rowHandle);
            return row is DataRowView view ? view.Row : row;
        }

        public int[] GetSelectedRows()
        {
            return Enumerable.Range(0, rows.Count).Where(IsRowSelected).ToArray();
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        public bool IsRowSelected(int rowHandle)
        {
            object item = SelectionItem(rowHandle);
            return item != null && selectedRows.Contains(item);
        }

        public void SelectRow(int rowHandle)
        {
            if (IsValidRowHandle(rowHandle) && selectedRows.Add(SelectionItem(rowHandle)))
            {
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(SelectionChangedAction.Add, rowHandle));
                Invalidate();
            }
        }

        public void UnselectRow(int rowHandle)
        {
            if (IsRowSelected(rowHandle) && selectedRows.Remove(SelectionItem(rowHandle)))
            {
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(SelectionChangedAction.Remove, rowHandle));
                Invalidate();
            }
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int row = Math.Min(startRowHandle, endRowHandle); row <= Math.Max(startRowHandle, endRowHandle); row++)
            {
                SelectRow(row);
            }
        }

        public void SelectAll()
        {
            SelectRange(0, rows.Count - 1);
        }

        public void ClearSelection()
        {
            if (selectedRows.Count > 0)
            {
                selectedRows.Clear();
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(SelectionChangedAction.Refresh, GridControl.InvalidRowHandle));
                Invalidate();
            }
        }

        public void DeleteSelectedRows()
        {
            foreach (DataRow row in GetSelectedRows().Select(GetDataRow).Where(row => row != null).ToList())
            {
                row.Delete();
            }
            ClearSelection();
            RefreshData();
        }

        public void DeleteRow(int rowHandle)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row != null)
            {
                row.Delete();
                RefreshData();
            }
        }

        public void RefreshRow(int rowHandle)
        {
            Invalidate();
        }

        public void InvalidateRow(int rowHandle)
        {
            Invalidate();
        }

        public void InvalidateRows()
        {
            Invalidate();
        }

        public void MakeRowVisible(int rowHandle)
        {
            if (IsValidRowHandle(rowHandle) && rowHandle < topRowIndex)
            {
                TopRowIndex = rowHandle;
            }
        }

        public void ShowEditor()
        {
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        public void BestFitColumns()
        {
        }

        public void ExpandAllGroups()
        {
        }

        public void CollapseAllGroups()
        {
        }
    }
}
