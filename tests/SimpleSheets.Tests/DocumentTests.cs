using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using Xunit;

namespace SimpleSheets.Tests
{
    // The workbook tab through SpreadsheetDocumentView with the program's application class as its controller
    // (the tab is made by hand here, not through the main window's document manager).
    public class DocumentTests
    {
        private static SpreadsheetDocumentView Open(string path)
        {
            var document = new Document { Tag = path };
            var view = new SpreadsheetDocumentView(new RowSource(), document, false);
            Assert.Null(view.GetFault());
            return view;
        }

        private static DataGridView Grid(SpreadsheetDocumentView view)
        {
            return view.Spreadsheet.Controls.OfType<DataGridView>().First();
        }

        private static void Type(SpreadsheetDocumentView view, int row, int column, string text)
        {
            DataGridView grid = Grid(view);
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(false);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void NewWorkbookTakesTheNextDefaultName()
        {
            int before = ApplicationShell.ResourceIdOffset;
            SpreadsheetDocumentView view = Open(null);
            Assert.Equal(before + 1, ApplicationShell.ResourceIdOffset);
            Assert.Equal(ApplicationShell.NewFileName, view.FileName);
        }

        [Fact]
        public void CsvFileShowsItsCells()
        {
            string path = Path.ChangeExtension(Path.GetTempFileName(), ".csv");
            File.WriteAllText(path, "Name,Qty\nApple,3\n");
            DataGridView grid = Grid(Open(path));
            Assert.Equal("Apple", grid[0, 1].Value);
            Assert.Equal("3", grid[1, 1].Value);
        }

        [Fact]
        public void UnreadableFileGivesAFault()
        {
            string path = Path.ChangeExtension(Path.GetTempFileName(), ".xlsx");
            File.WriteAllText(path, "not a workbook");
            var view = new SpreadsheetDocumentView(new RowSource(), new Document { Tag = path }, false);
            Assert.NotNull(view.GetFault());
        }

        [Fact]
        public void TypedNumbersAreSavedAndReopened()
        {
            SpreadsheetDocumentView view = Open(null);
            Type(view, 0, 0, "2");
            Type(view, 1, 0, "3.5");
            Assert.True(view.IsReady);
            string path = Path.ChangeExtension(Path.GetTempFileName(), ".xlsx");
            File.WriteAllText(path, string.Empty);
            view.Spreadsheet.Options.Save.CurrentFileName = path;
            view.Start();
            Assert.False(view.IsReady);
            Assert.Equal(path, view.FileName);
            DataGridView grid = Grid(Open(path));
            Assert.Equal("2", grid[0, 0].Value);
            Assert.Equal("3.5", grid[0, 1].Value);
        }

        [Fact]
        public void MailMergeCheckItemShowsAndHidesThePanels()
        {
            SpreadsheetDocumentView view = Open(null);
            DockPanel fieldList = view.Controls.OfType<DockPanel>().First(p => p.Name == "fieldListDockPanel");
            BarCheckItem check = (BarCheckItem)view.Ribbon.Items[4];
            Assert.Equal(DockVisibility.Hidden, fieldList.Visibility);
            check.PerformClick();
            Assert.Equal(DockVisibility.Visible, fieldList.Visibility);
            check.PerformClick();
            Assert.Equal(DockVisibility.Hidden, fieldList.Visibility);
        }
    }
}
