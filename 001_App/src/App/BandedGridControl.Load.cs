using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;

namespace App
{
    // The categories list of the Settings tab, in its plainest working form: colour strip and name columns, a search
    // box, Copy / Paste / Clear in the row menu and as buttons. Copy puts the selected rows on the clipboard (name,
    // group, colour per line), Paste adds a category per clipboard line, Clear deletes the selected rows; a click on a
    // row hands it to RowActionHandled (sender = the row).
    public sealed partial class BandedGridControl
    {
        protected override void OnFirstLoad()
        {
            DataTable categories = presenter.Data.Tables[ResourceStrings.DecodeChunk(62452)];
            gridBindingSource = new BindingSource(categories, string.Empty);
            gridControl = new GridControl();
            gridControl.Dock = DockStyle.Fill;
            bandedGridView = new AdvBandedGridView();
            bandedGridView.GridControl = gridControl;
            bandedGridView.OptionsBehavior.Editable = false;
            bandedGridView.OptionsSelection.MultiSelect = true;
            bandedGridView.OptionsView.ShowGroupPanel = false;
            BandedGridColumn colorColumn = new BandedGridColumn();
            colorColumn.FieldName = ResourceStrings.DecodeChunk(65877);
            colorColumn.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            colorColumn.Width = 16;
            colorColumn.Visible = true;
            BandedGridColumn nameColumn = new BandedGridColumn();
            nameColumn.FieldName = ResourceStrings.DecodeChunk(62489);
            nameColumn.Caption = GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, ResourceStrings.DecodeChunk(66087));
            nameColumn.Visible = true;
            bandedGridView.Columns.Add(colorColumn);
            bandedGridView.Columns.Add(nameColumn);
            bandedGridView.CustomDrawCell += OnCustomDrawCell;
            bandedGridView.PopupMenuShowing += OnPopupMenuShowing;
            bandedGridView.MouseDown += OnGridMouseDown;
            bandedGridView.MouseMove += OnGridMouseMove;
            bandedGridView.Click += OnRowClick;
            gridControl.MainView = bandedGridView;
            gridControl.DataSource = gridBindingSource;

            searchControl = new SearchControl();
            searchControl.Client = gridControl;

            copyMenuItem = new DXMenuItem(GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, "CopyRowsCaption"), CopyRows);
            pasteMenuItem = new DXMenuItem(GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, "PasteRowsCaption"), PasteRows);
            clearMenuItem = new DXMenuItem(GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, "ClearRowsCaption"), ClearRows);
            copyMenuItem.Visible = pasteMenuItem.Visible = clearMenuItem.Visible = true;

            buttonPanel = new WindowsUIButtonPanel();
            exportButton = new WindowsUIButton(copyMenuItem.Caption, null);
            exportButton.Click += CopyRows;
            addButton = new WindowsUIButton(pasteMenuItem.Caption, null);
            addButton.Click += PasteRows;
            buttonSeparator = new WindowsUISeparator();
            deleteButton = new WindowsUIButton(clearMenuItem.Caption, null);
            deleteButton.Click += ClearRows;
            buttonPanel.Buttons.Add(exportButton);
            buttonPanel.Buttons.Add(addButton);
            buttonPanel.Buttons.Add(buttonSeparator);
            buttonPanel.Buttons.Add(deleteButton);

            layoutControl = new LayoutControl();
            layoutControl.Dock = DockStyle.Fill;
            foreach (Control control in new Control[] { searchControl, gridControl, buttonPanel })
            {
                LayoutControlItem item = layoutControl.AddItem();
                item.Control = control;
                item.TextVisible = false;
            }
            Controls.Add(layoutControl);

            UserLookAndFeel.Default.StyleChanged += ApplySkinColors;
            ApplySkinColors(UserLookAndFeel.Default, EventArgs.Empty);
            if (DataLoaded != null)
                DataLoaded(this, EventArgs.Empty);
        }

        private DataRow[] SelectedDataRows()
        {
            int[] handles = bandedGridView.GetSelectedRows().Where(bandedGridView.IsDataRow).ToArray();
            if (!handles.Any() && bandedGridView.IsDataRow(bandedGridView.FocusedRowHandle))
                handles = new[] { bandedGridView.FocusedRowHandle };
            return handles.Select(bandedGridView.GetDataRow).Where(row => row != null).ToArray();
        }

        internal void CopyRows(object sender, EventArgs e)
        {
            DataRow[] rows = SelectedDataRows();
            if (rows.Length == 0)
                return;
            Clipboard.SetText(string.Join(Environment.NewLine, rows.Select(row => string.Join("\t",
                Convert.ToString(row[ResourceStrings.DecodeChunk(62489)]), Convert.ToString(row[ResourceStrings.DecodeChunk(62478)]), Convert.ToString(row[ResourceStrings.DecodeChunk(62498)])))));
        }

        internal void PasteRows(object sender, EventArgs e)
        {
            if (!Clipboard.ContainsText())
                return;
            DataTable categories = presenter.Data.Tables[ResourceStrings.DecodeChunk(62452)];
            foreach (string line in Clipboard.GetText().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = line.Split('\t');
                DataRow row = categories.NewRow();
                row[ResourceStrings.DecodeChunk(62473)] = Guid.NewGuid();
                row[ResourceStrings.DecodeChunk(62489)] = parts[0];
                if (parts.Length > 1)
                    row[ResourceStrings.DecodeChunk(62478)] = parts[1];
                int color;
                if (parts.Length > 2 && int.TryParse(parts[2], out color))
                    row[ResourceStrings.DecodeChunk(62498)] = color;
                categories.Rows.Add(row);
            }
            if (DataSaved != null)
                DataSaved(this, EventArgs.Empty);
        }

        internal void ClearRows(object sender, EventArgs e)
        {
            foreach (DataRow row in SelectedDataRows())
                row.Delete();
            if (DataSaved != null)
                DataSaved(this, EventArgs.Empty);
        }

        private void OnRowClick(object sender, EventArgs e)
        {
            DataRow row = bandedGridView.GetDataRow(bandedGridView.FocusedRowHandle);
            if (row != null && RowActionHandled != null)
                RowActionHandled(row, new HandledEventArgs());
        }

        private void OnCustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DataRow row = bandedGridView.GetDataRow(e.RowHandle);
            if (e.Column.FieldName != ResourceStrings.DecodeChunk(65877) || row == null || !(row[ResourceStrings.DecodeChunk(62498)] is int))
                return;
            Rectangle bounds = e.Bounds;
            bounds.Inflate(-2, -2);
            e.Cache.FillRectangle(Color.FromArgb((int)row[ResourceStrings.DecodeChunk(62498)]), bounds);
            e.Handled = true;
        }

        private void BeginRowDrag()
        {
            gridControl.Cursor = Cursors.Hand;
        }

        private void EndRowDrag()
        {
            gridControl.Cursor = Cursors.Default;
        }
    }

    // The view a mouse press happened in.
    internal sealed class GridViewScope
    {
        public AdvBandedGridView gridView;

        public bool IsRowEditable(int rowHandle)
        {
            return gridView.IsDataRow(rowHandle);
        }
    }

    // The view the mouse moves over while rows may be dragged.
    internal sealed class MouseMoveContext
    {
        public AdvBandedGridView gridView;

        public bool IsRowVisibleInView(int rowHandle)
        {
            return gridView.IsDataRow(rowHandle);
        }

        public DataRow GetRowData(int rowHandle)
        {
            return gridView.GetDataRow(rowHandle);
        }
    }
}
