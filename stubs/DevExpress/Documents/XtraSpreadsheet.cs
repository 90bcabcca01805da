// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// The spreadsheet control: the active sheet's cells in a grid that edits them, the sheets as tabs below it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Services;

namespace DevExpress.XtraSpreadsheet
{
    public interface ISpreadsheetControl
    {
        IWorkbook Document { get; }
    }

    public enum DocumentCapability
    {
        Default,
        Disabled,
        Enabled,
        Hidden
    }

    public class ActiveSheetChangedEventArgs : EventArgs
    {
        public ActiveSheetChangedEventArgs(string oldSheetName, string newSheetName)
        {
            OldActiveSheetName = oldSheetName;
            NewActiveSheetName = newSheetName;
        }

        public string OldActiveSheetName { get; }
        public string NewActiveSheetName { get; }
    }

    public delegate void ActiveSheetChangedEventHandler(object sender, ActiveSheetChangedEventArgs e);

    public class SpreadsheetSaveOptions
    {
        public string CurrentFileName { get; set; } = string.Empty;
        public global::DevExpress.Spreadsheet.DocumentFormat DefaultFormat { get; set; } = global::DevExpress.Spreadsheet.DocumentFormat.OpenXml;
    }

    public class SpreadsheetViewOptions
    {
        internal event EventHandler Changed;
        private bool showColumnHeaders = true, showRowHeaders = true;

        public bool ShowColumnHeaders
        {
            get { return showColumnHeaders; }
            set { showColumnHeaders = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool ShowRowHeaders
        {
            get { return showRowHeaders; }
            set { showRowHeaders = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    // What the user may do with the document: create, open and save it.
    public class SpreadsheetBehaviorOptions
    {
        public DocumentCapability CreateNew { get; set; }
        public DocumentCapability Open { get; set; }
        public DocumentCapability Save { get; set; }
    }

    public class SpreadsheetControlOptions
    {
        public SpreadsheetSaveOptions Save { get; } = new SpreadsheetSaveOptions();
        public SpreadsheetViewOptions View { get; } = new SpreadsheetViewOptions();
        public SpreadsheetBehaviorOptions Behavior { get; } = new SpreadsheetBehaviorOptions();
    }

    public class SpreadsheetView
    {
        private readonly SpreadsheetControl control;
        private float zoomFactor = 1f;

        internal SpreadsheetView(SpreadsheetControl control)
        {
            this.control = control;
        }

        public float ZoomFactor
        {
            get { return zoomFactor; }
            set
            {
                float zoom = Math.Max(0.1f, Math.Min(4f, value));
                if (zoom == zoomFactor) return;
                zoomFactor = zoom;
                control.OnZoomChanged();
            }
        }
    }

    public class SpreadsheetControl : UserControl, ISpreadsheetControl
    {
        private const int MinRows = 100, MinColumns = 26;
        private readonly DataGridView grid = new DataGridView();
        private readonly ToolStrip sheetTabs = new ToolStrip();
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        private readonly SpreadsheetView activeView;
        private Workbook workbook = new Workbook();
        private int activeSheetIndex;
        private bool filling;

        public SpreadsheetControl()
        {
            activeView = new SpreadsheetView(this);
            services[typeof(ISpreadsheetCommandFactoryService)] = new SpreadsheetCommandFactoryService(this);
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.BackgroundColor = SystemColors.Window;
            grid.RowHeadersWidth = 50;
            grid.CellEndEdit += OnCellEndEdit;
            grid.SelectionChanged += (sender, e) => { if (!filling) SelectionChanged?.Invoke(this, EventArgs.Empty); };
            sheetTabs.Dock = DockStyle.Bottom;
            sheetTabs.GripStyle = ToolStripGripStyle.Hidden;
            Controls.Add(grid);
            Controls.Add(sheetTabs);
            Options.View.Changed += (sender, e) => { grid.ColumnHeadersVisible = Options.View.ShowColumnHeaders; grid.RowHeadersVisible = Options.View.ShowRowHeaders; };
            Fill();
        }

        public event EventHandler DocumentLoaded;
        public event EventHandler EmptyDocumentLoaded;
        public event EventHandler ModifiedChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler ZoomChanged;
        public event ActiveSheetChangedEventHandler ActiveSheetChanged;

        public IWorkbook Document => workbook;

        public SpreadsheetControlOptions Options { get; } = new SpreadsheetControlOptions();

        public SpreadsheetView ActiveView => activeView;

        internal Worksheet ActiveSheet => workbook.Worksheets[activeSheetIndex];

        private bool modified;
        public bool Modified
        {
            get { return modified; }
            set { if (modified == value) return; modified = value; ModifiedChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool ReadOnly
        {
            get { return grid.ReadOnly; }
            set { grid.ReadOnly = value; }
        }

        public T GetService<T>() where T : class
        {
            object service;
            return services.TryGetValue(typeof(T), out service) ? (T)service : null;
        }

        // Puts the service in place of the one the control had, which it returns.
        public T ReplaceService<T>(T service) where T : class
        {
            T old = GetService<T>();
            services[typeof(T)] = service;
            return old;
        }

        public SpreadsheetCommand CreateCommand(SpreadsheetCommandId id)
        {
            return GetService<ISpreadsheetCommandFactoryService>().CreateCommand(id);
        }

        // The blocks of selected cells: one block when the selection is a rectangle, otherwise one per cell.
        public IList<Range> GetSelectedRanges()
        {
            List<DataGridViewCell> cells = grid.SelectedCells.Cast<DataGridViewCell>().ToList();
            if (cells.Count == 0)
                return new List<Range>();
            int top = cells.Min(c => c.RowIndex), bottom = cells.Max(c => c.RowIndex);
            int left = cells.Min(c => c.ColumnIndex), right = cells.Max(c => c.ColumnIndex);
            if ((bottom - top + 1) * (right - left + 1) == cells.Count)
                return new List<Range> { new Range(ActiveSheet, top, left, bottom, right) };
            return cells.Select(c => new Range(ActiveSheet, c.RowIndex, c.ColumnIndex, c.RowIndex, c.ColumnIndex)).ToList();
        }

        // Selects the block of cells (row and column indexes from 0).
        public void SelectRange(int topRow, int leftColumn, int bottomRow, int rightColumn)
        {
            grid.ClearSelection();
            grid.CurrentCell = grid[leftColumn, topRow];
            for (int row = topRow; row <= bottomRow; row++)
                for (int column = leftColumn; column <= rightColumn; column++)
                    grid[column, row].Selected = true;
        }

        public bool CreateNewDocument()
        {
            workbook = new Workbook();
            Options.Save.CurrentFileName = string.Empty;
            ShowWorkbook();
            EmptyDocumentLoaded?.Invoke(this, EventArgs.Empty);
            return true;
        }

        // Loads the file; a file that is not a spreadsheet of its extension's format throws.
        public bool LoadDocument(string fileName)
        {
            Workbook loaded = new Workbook();
            if (!loaded.LoadDocument(fileName))
                throw new InvalidDataException("The file " + fileName + " is not a spreadsheet document.");
            workbook = loaded;
            Options.Save.CurrentFileName = fileName;
            ShowWorkbook();
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
            return true;
        }

        // Saves to the file in the format its extension names (the default format where it names none).
        public void SaveDocument(string fileName)
        {
            grid.EndEdit();
            global::DevExpress.Spreadsheet.DocumentFormat format = DocumentSaving.FormatOf(fileName);
            DocumentSaving.Save(workbook, fileName, format == global::DevExpress.Spreadsheet.DocumentFormat.Undefined ? Options.Save.DefaultFormat : format);
            Options.Save.CurrentFileName = fileName;
            Modified = false;
        }

        // Asks for a file name; false when the user cancels.
        public bool SaveDocumentAs()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel Workbook (*.xlsx)|*.xlsx|CSV (Comma delimited) (*.csv)|*.csv";
                dialog.DefaultExt = "xlsx";
                dialog.FileName = Path.GetFileName(Options.Save.CurrentFileName);
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                    return false;
                SaveDocument(dialog.FileName);
                return true;
            }
        }

        // Prints the active sheet's cells through the print dialog.
        public void ShowPrintDialog()
        {
            using (System.Drawing.Printing.PrintDocument document = new System.Drawing.Printing.PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                document.DocumentName = Path.GetFileName(Options.Save.CurrentFileName);
                document.PrintPage += (sender, e) =>
                {
                    foreach (Cell cell in ActiveSheet.GetExistingCells())
                        e.Graphics.DrawString(cell.Value.Text, Font, Brushes.Black, e.MarginBounds.Left + cell.ColumnIndex * 80, e.MarginBounds.Top + cell.RowIndex * 20);
                };
                dialog.Document = document;
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    document.Print();
            }
        }

        internal void ExecuteCommand(SpreadsheetCommandId id)
        {
            CreateCommand(id).Execute();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            SpreadsheetCommandId id = keyData == (Keys.Control | Keys.N) ? SpreadsheetCommandId.FileNew
                : keyData == (Keys.Control | Keys.O) ? SpreadsheetCommandId.FileOpen
                : keyData == (Keys.Control | Keys.S) ? SpreadsheetCommandId.FileSave
                : keyData == Keys.F12 ? SpreadsheetCommandId.FileSaveAs
                : SpreadsheetCommandId.None;
            if (id != SpreadsheetCommandId.None)
            {
                ExecuteCommand(id);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        internal void OnZoomChanged()
        {
            ApplyZoom();
            ZoomChanged?.Invoke(this, EventArgs.Empty);
        }

        // Typed text that reads as a number is stored as a number; empty text clears the cell.
        private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell gridCell = grid[e.ColumnIndex, e.RowIndex];
            string text = Convert.ToString(gridCell.Value, CultureInfo.CurrentCulture);
            double number;
            if (string.IsNullOrEmpty(text))
                ActiveSheet.ClearValue(e.RowIndex, e.ColumnIndex);
            else if (double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
                ActiveSheet.SetValue(e.RowIndex, e.ColumnIndex, number);
            else
                ActiveSheet.SetValue(e.RowIndex, e.ColumnIndex, text);
            Cell cell = ActiveSheet.GetCell(e.RowIndex, e.ColumnIndex);
            filling = true;
            gridCell.Value = cell == null ? null : cell.Value.Text;
            gridCell.Style.Alignment = cell != null && cell.Value.IsNumeric ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            filling = false;
            Modified = true;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        // Typing into a cell: the text the user typed, as the cell's new value.
        internal void SetCellText(int row, int column, string text)
        {
            grid[column, row].Value = text;
            OnCellEndEdit(grid, new DataGridViewCellEventArgs(column, row));
        }

        private void ShowWorkbook()
        {
            string oldName = ActiveSheet.Name;
            activeSheetIndex = 0;
            Modified = false;
            Fill();
            if (oldName != ActiveSheet.Name)
                ActiveSheetChanged?.Invoke(this, new ActiveSheetChangedEventArgs(oldName, ActiveSheet.Name));
        }

        private void ActivateSheet(int index)
        {
            if (index == activeSheetIndex) return;
            string oldName = ActiveSheet.Name;
            activeSheetIndex = index;
            Fill();
            ActiveSheetChanged?.Invoke(this, new ActiveSheetChangedEventArgs(oldName, ActiveSheet.Name));
        }

        // Shows the active sheet: at least 100 rows and columns A-Z, more where the sheet has cells further out.
        private void Fill()
        {
            filling = true;
            grid.Rows.Clear();
            List<Cell> cells = ActiveSheet.GetExistingCells().ToList();
            int rows = Math.Max(MinRows, cells.Count == 0 ? 0 : cells.Max(c => c.RowIndex) + 2);
            int columns = Math.Max(MinColumns, cells.Count == 0 ? 0 : cells.Max(c => c.ColumnIndex) + 2);
            grid.ColumnCount = columns;
            for (int column = 0; column < columns; column++)
            {
                grid.Columns[column].HeaderText = ColumnName(column);
                grid.Columns[column].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            grid.RowCount = rows;
            for (int row = 0; row < rows; row++)
                grid.Rows[row].HeaderCell.Value = (row + 1).ToString(CultureInfo.InvariantCulture);
            foreach (Cell cell in cells)
            {
                DataGridViewCell gridCell = grid[cell.ColumnIndex, cell.RowIndex];
                gridCell.Value = cell.Value.Text;
                if (cell.Value.IsNumeric) gridCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            sheetTabs.Items.Clear();
            for (int i = 0; i < workbook.Worksheets.Count; i++)
            {
                int index = i;
                ToolStripButton tab = new ToolStripButton(workbook.Worksheets[i].Name);
                tab.Checked = i == activeSheetIndex;
                tab.Click += (sender, e) => ActivateSheet(index);
                sheetTabs.Items.Add(tab);
            }
            ApplyZoom();
            grid.CurrentCell = grid[0, 0];
            filling = false;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ApplyZoom()
        {
            float zoom = activeView.ZoomFactor;
            grid.DefaultCellStyle.Font = new Font(Font.FontFamily, Font.Size * zoom);
            grid.RowTemplate.Height = (int)(22 * zoom);
            foreach (DataGridViewRow row in grid.Rows)
                row.Height = (int)(22 * zoom);
            foreach (DataGridViewColumn column in grid.Columns)
                column.Width = (int)(64 * zoom);
        }

        internal static string ColumnName(int column)
        {
            string name = string.Empty;
            for (column++; column > 0; column = (column - 1) / 26)
                name = (char)('A' + (column - 1) % 26) + name;
            return name;
        }
    }

    // The active cell's content above the grid; Enter writes an edited content into the cell.
    public class SpreadsheetFormulaBarControl : TextBox
    {
        private SpreadsheetControl spreadsheetControl;

        public SpreadsheetControl SpreadsheetControl
        {
            get { return spreadsheetControl; }
            set { spreadsheetControl = value; if (value != null) value.SelectionChanged += (sender, e) => ShowActiveCell(); }
        }

        private void ShowActiveCell()
        {
            IList<Range> ranges = spreadsheetControl.GetSelectedRanges();
            Cell cell = ranges.Count == 0 ? null : spreadsheetControl.ActiveSheet.GetCell(ranges[0].TopRowIndex, ranges[0].LeftColumnIndex);
            Text = cell == null ? string.Empty : cell.Value.Text;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            IList<Range> ranges = spreadsheetControl == null ? null : spreadsheetControl.GetSelectedRanges();
            if (keyData == Keys.Enter && ranges != null && ranges.Count > 0)
            {
                spreadsheetControl.SetCellText(ranges[0].TopRowIndex, ranges[0].LeftColumnIndex, Text);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    // The reference of the selected cells, e.g. A1 or B2:C4.
    public class SpreadsheetNameBoxControl : TextBox
    {
        private SpreadsheetControl spreadsheetControl;

        public SpreadsheetNameBoxControl()
        {
            ReadOnly = true;
        }

        public SpreadsheetControl SpreadsheetControl
        {
            get { return spreadsheetControl; }
            set { spreadsheetControl = value; if (value != null) value.SelectionChanged += (sender, e) => ShowSelection(); }
        }

        private void ShowSelection()
        {
            IList<Range> ranges = spreadsheetControl.GetSelectedRanges();
            if (ranges.Count == 0) { Text = string.Empty; return; }
            Range range = ranges[0];
            string first = SpreadsheetControl.ColumnName(range.LeftColumnIndex) + (range.TopRowIndex + 1);
            string last = SpreadsheetControl.ColumnName(range.RightColumnIndex) + (range.BottomRowIndex + 1);
            Text = first == last ? first : first + ":" + last;
        }
    }

    public class SpreadsheetDockManager : DevExpress.XtraBars.Docking.DockManager
    {
        public SpreadsheetControl SpreadsheetControl { get; set; }
    }

    public class FieldListDockPanel : DevExpress.XtraBars.Docking.DockPanel
    {
        public SpreadsheetControl SpreadsheetControl { get; set; }
    }

    public class MailMergeParametersDockPanel : DevExpress.XtraBars.Docking.DockPanel
    {
        public SpreadsheetControl SpreadsheetControl { get; set; }
    }
}
