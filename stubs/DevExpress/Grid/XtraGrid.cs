// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval
    {
        Default = 0,
        Value = 1,
        Date = 2,
        DateMonth = 3,
        DateYear = 4,
        DateRange = 5,
        Alphabetical = 6,
        DisplayText = 7
    }

    // The control that shows its main view's rows; paints and forwards the mouse to the view.
    public partial class GridControl : UserControl
    {
        public const int InvalidRowHandle = int.MinValue;

        private readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
        private readonly VScrollBar scrollBar = new VScrollBar();
        private object dataSource;
        private BaseView mainView;
        private ToolTipController toolTipController;

        public GridControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            scrollBar.Dock = DockStyle.Right;
            scrollBar.Visible = false;
            scrollBar.ValueChanged += (sender, e) =>
            {
                ColumnView view = mainView as ColumnView;
                if (view != null && view.TopRowIndex != scrollBar.Value)
                {
                    view.TopRowIndex = scrollBar.Value;
                }
            };
            Controls.Add(scrollBar);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is BindingSource oldSource)
                {
                    oldSource.ListChanged -= OnListChanged;
                }
                dataSource = value;
                if (dataSource is BindingSource newSource)
                {
                    newSource.ListChanged += OnListChanged;
                }
                if (mainView != null)
                {
                    mainView.RefreshData();
                }
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (mainView != null)
                {
                    mainView.GridControl = this;
                    if (!viewCollection.Contains(mainView))
                    {
                        viewCollection.Add(mainView);
                    }
                    mainView.RefreshData();
                }
            }
        }

        public BaseView FocusedView
        {
            get { return mainView; }
        }

        public ViewRepositoryCollection ViewCollection
        {
            get { return viewCollection; }
        }

        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set
            {
                toolTipController = value;
                if (value != null)
                {
                    value.Attach(this);
                }
            }
        }

        public bool UseEmbeddedNavigator { get; set; }

        public bool ShowOnlyPredefinedDetails { get; set; }

        public DefaultBoolean UseDisabledStatePainter { get; set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        internal VScrollBar ScrollBar
        {
            get { return scrollBar; }
        }

        public void RefreshDataSource()
        {
            if (mainView != null)
            {
                mainView.RefreshData();
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            ColumnView view = mainView as ColumnView;
            if (view != null && view.UpdateLocks == 0)
            {
                view.RefreshData();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (mainView != null)
            {
                mainView.Draw(e.Graphics, new Rectangle(0, 0, ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0), ClientSize.Height));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
            if (mainView != null)
            {
                mainView.OnMouseDown(e);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (mainView != null)
            {
                mainView.OnMouseMove(e);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (mainView != null)
            {
                mainView.OnMouseUp(e);
            }
        }

        // The view's Click is the left button's (the right one shows the row menu).
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            MouseEventArgs mouse = e as MouseEventArgs;
            if (mainView != null && (mouse == null || mouse.Button == MouseButtons.Left))
            {
                mainView.OnClick(e);
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (mainView != null)
            {
                mainView.OnDoubleClick(e);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ColumnView view = mainView as ColumnView;
            if (view != null)
            {
                view.TopRowIndex = Math.Max(0, view.TopRowIndex - Math.Sign(e.Delta) * 3);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (mainView != null)
            {
                mainView.OnKeyDown(e);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                if (view != null && !Contains(view))
                {
                    Add(view);
                }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    // The context menu a grid view shows; the PopupMenuShowing handlers fill it.
    public partial class GridViewMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public GridViewMenu(GridView view)
        {
            View = view;
        }

        public GridView View { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
            AllowFocus = true;
            AllowSort = DefaultBoolean.Default;
            AllowSize = true;
            AllowMove = true;
            ShowCaption = true;
        }

        public bool AllowEdit { get; set; }

        public bool AllowFocus { get; set; }

        public bool ReadOnly { get; set; }

        public DefaultBoolean AllowSort { get; set; }

        public DefaultBoolean AllowGroup { get; set; }

        public bool AllowMove { get; set; }

        public bool AllowSize { get; set; }

        public bool AllowShowHide { get; set; }

        public bool FixedWidth { get; set; }

        public bool ShowCaption { get; set; }

        public bool ShowInCustomizationForm { get; set; }

        public bool ShowInExpressionEditor { get; set; }

        public bool AllowIncrementalSearch { get; set; }

        public bool AllowMerge { get; set; }

        public bool Printable { get; set; }

        public bool TabStop { get; set; }

        public bool ImmediateUpdateRowPosition { get; set; }
    }

    public partial class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; }

        public bool AllowAutoFilter { get; set; }

        public bool AllowFilterModeChanging { get; set; }

        public bool ImmediateUpdateAutoFilter { get; set; }

        public bool ShowEmptyDateFilter { get; set; }

        public bool ShowBlanksFilterItems { get; set; }
    }

    // One column of a view: a field of the data source, or an unbound column the view asks its handlers for.
    public class GridColumn
    {
        private bool visible;
        private int visibleIndex = -1;

        public GridColumn()
        {
            Width = 75;
            MinWidth = 20;
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            Caption = string.Empty;
            FieldName = string.Empty;
            GroupIndex = -1;
            SortIndex = -1;
        }

        public string Name { get; set; }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public string ToolTip { get; set; }

        public object Tag { get; set; }

        public int Width { get; set; }

        public int MinWidth { get; set; }

        public int MaxWidth { get; set; }

        public UnboundColumnType UnboundType { get; set; }

        public string UnboundExpression { get; set; }

        public object ColumnEdit { get; set; }

        public FormatInfo DisplayFormat { get; private set; }

        public OptionsColumn OptionsColumn { get; private set; }

        public OptionsColumnFilter OptionsFilter { get; private set; }

        public AppearanceObject AppearanceCell { get; private set; }

        public AppearanceObject AppearanceHeader { get; private set; }

        public int GroupIndex { get; set; }

        public ColumnGroupInterval GroupInterval { get; set; }

        public ColumnSortOrder SortOrder { get; set; }

        public int SortIndex { get; set; }

        public Image Image { get; set; }

        public ColumnView View { get; internal set; }

        public int AbsoluteIndex
        {
            get { return View == null ? -1 : View.Columns.IndexOf(this); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && visibleIndex < 0)
                {
                    visibleIndex = View == null ? 0 : View.Columns.Count(column => column.visible && column != this);
                }
                if (!value)
                {
                    visibleIndex = -1;
                }
                if (View != null)
                {
                    View.LayoutChanged();
                }
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                if (View != null)
                {
                    View.LayoutChanged();
                }
            }
        }

        public string GetCaption()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }

        public void BestFit()
        {
        }

        public override string ToString()
        {
            return GetCaption();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return this.FirstOrDefault(column => string.Equals(column.FieldName, fieldName, StringComparison.Ordinal));
        }

        public GridColumn ColumnByName(string name)
        {
            return this.FirstOrDefault(column => column.Name == name);
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn column = new GridColumn { FieldName = fieldName };
            Add(column);
            return column;
        }

        public GridColumn AddVisible(string fieldName)
        {
            GridColumn column = AddField(fieldName);
            column.Visible = true;
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.LayoutChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }

        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly ColumnView view;

        public GridColumnSortInfoCollection(ColumnView view)
        {
            this.view = view;
        }

        public void ClearAndAddRange(GridColumnSortInfo[] sortInfos)
        {
            ClearAndAddRange(sortInfos, 0);
        }

        public void ClearAndAddRange(GridColumnSortInfo[] sortInfos, int groupCount)
        {
            foreach (GridColumn column in view.Columns)
            {
                column.SortOrder = ColumnSortOrder.None;
                column.SortIndex = -1;
                column.GroupIndex = -1;
            }
            Clear();
            for (int i = 0; i < sortInfos.Length; i++)
            {
                Add(sortInfos[i]);
                sortInfos[i].Column.SortOrder = sortInfos[i].SortOrder;
                sortInfos[i].Column.SortIndex = i;
                if (i < groupCount)
                {
                    sortInfos[i].Column.GroupIndex = i;
                }
            }
            view.RefreshData();
        }
    }
}
