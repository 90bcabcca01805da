using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using Xunit;

namespace SimpleSheets.Tests
{
    // The workbook tab through SpreadsheetDocumentView with the program's application class as its controller
    // (the tab is made by hand here, not through the main window's document manager).
    public class DocumentTests
    {
        private sealed class PoolContext : SynchronizationContext
        {
        }

        // The application with a data folder of its own.
        private static SimpleSheetsApplication NewApplication()
        {
            string home = Path.Combine(Path.GetTempPath(), "documents-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            return new SimpleSheetsApplication();
        }

        private static SpreadsheetDocumentView Open(string path)
        {
            var document = new Document { Tag = path };
            var view = new SpreadsheetDocumentView(NewApplication(), document, false);
            Assert.Null(view.GetFault());
            return view;
        }

        private static DataGridView Grid(SpreadsheetDocumentView view)
        {
            return view.Spreadsheet.Controls.OfType<DataGridView>().First();
        }

        // Types into a cell as the formula bar's Enter does (Mono's grid editing control fails now and then under Xvfb).
        private static void Type(SpreadsheetDocumentView view, int row, int column, string text)
        {
            view.Spreadsheet.GetType().GetMethod("SetCellText", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(view.Spreadsheet, new object[] { row, column, text });
        }

        // Runs the application on a thread of its own until its main window is shown with the number of tabs, named, the last one active and showing its cells.
        private static Thread Run(SimpleSheetsApplication application, int tabs, params string[] args)
        {
            Thread thread = new Thread(() => application.Run(args)) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            for (int i = 0; i < 400 && !(application.MainForm != null && application.MainForm.IsHandleCreated && application.MainForm.Visible && application.TabbedView != null && application.TabbedView.Documents.Count == tabs && application.TabbedView.ActiveDocument == application.TabbedView.Documents[tabs - 1] && application.TabbedView.Documents.All(tab => !string.IsNullOrEmpty(tab.Caption)) && application.TabbedView.ActiveDocument.Control is SpreadsheetDocumentView view && Grid(view).Visible && Grid(view).IsHandleCreated); i++)
                Thread.Sleep(50);
            return thread;
        }

        // Waits (up to 5 s) until the condition, read on the application's UI thread, holds.
        private static void WaitOnUi(SimpleSheetsApplication application, Func<bool> condition)
        {
            for (int i = 0; i < 200 && !(bool)application.MainForm.Invoke(condition); i++)
                Thread.Sleep(25);
        }

        private static bool PanelShown(BaseDocument tab)
        {
            return ((Control)tab.Control).Controls.OfType<DockPanel>().Single(p => p.Name == "fieldListDockPanel").Visible;
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        // Runs the action on the application's UI thread; the modal dialogs it shows are answered from here with the buttons in
        // turn (each clicked on the UI thread once the shown dialog can take it).
        private static T Answer<T>(SimpleSheetsApplication application, Func<T> action, params string[] buttons)
        {
            IAsyncResult result = application.MainForm.BeginInvoke(action);
            foreach (string text in buttons)
            {
                Button answer = null;
                for (int i = 0; i < 400 && answer == null && !result.IsCompleted; i++)
                {
                    Thread.Sleep(25);
                    answer = (Button)application.MainForm.Invoke(new Func<Button>(() => Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.InvokeRequired)
                        .SelectMany(All).OfType<Button>().FirstOrDefault(b => b.Text == text && b.CanSelect)));
                }
                if (answer != null)
                    application.MainForm.Invoke(new Action(answer.PerformClick));
            }
            return (T)application.MainForm.EndInvoke(result);
        }

        [Fact]
        public void ClosingAModifiedTabAsksYesNoCancelAlsoAtExit()
        {
            string first = Path.ChangeExtension(Path.GetTempFileName(), ".csv"), second = Path.ChangeExtension(Path.GetTempFileName(), ".csv");
            File.WriteAllText(first, "1\n");
            File.WriteAllText(second, "2\n");
            SimpleSheetsApplication application = NewApplication();
            Thread thread = Run(application, 2, first, second);
            var tab = application.TabbedView.ActiveDocument;
            SpreadsheetDocumentView view = (SpreadsheetDocumentView)tab.Control;
            // The file's cells are shown (its load is done) before anything is typed over them; then the tab asks to be saved
            // (modified, and its status bar's work on the new value done).
            WaitOnUi(application, () => Convert.ToString(Grid(view)[0, 0].Value) == "2");
            application.MainForm.Invoke(new Action(() => Type(view, 0, 0, "7")));
            WaitOnUi(application, () => view.IsReady);

            Assert.False(Answer(application, () => application.TabbedView.Controller.Close(tab), "Cancel"));
            Assert.Equal(2, application.TabbedView.Documents.Count);
            WaitOnUi(application, () => view.IsReady);
            Assert.True(Answer(application, () => application.TabbedView.Controller.Close(tab), "Yes"));
            Assert.Equal("7", File.ReadAllText(second).Trim());

            application.MainForm.Invoke(new Action(() => Type((SpreadsheetDocumentView)application.TabbedView.ActiveDocument.Control, 0, 0, "8")));
            Answer(application, () => { application.MainForm.Close(); return 0; }, "No");
            Assert.True(thread.Join(10000));
            Assert.Equal("1", File.ReadAllText(first).Trim());
        }

        [Fact]
        public void ACancelledSaveInTheClosePromptKeepsTheTab()
        {
            SimpleSheetsApplication application = NewApplication();
            Thread thread = Run(application, 1);
            var tab = application.TabbedView.ActiveDocument;
            application.MainForm.Invoke(new Action(() => Type((SpreadsheetDocumentView)tab.Control, 0, 0, "5")));

            Assert.False(Answer(application, () => application.TabbedView.Controller.Close(tab), "Yes", "Cancel"));
            Assert.Single(application.TabbedView.Documents);
            Answer(application, () => { application.MainForm.Close(); return 0; }, "No");
            Assert.True(thread.Join(10000));
        }

        [Fact]
        public void ASavedWorkspaceIsKeptAndAppliedToTheNextTabAlsoAfterARestart()
        {
            SimpleSheetsApplication application = NewApplication();
            Thread thread = Run(application, 1);
            application.MainForm.Invoke(new Action(() =>
            {
                SpreadsheetDocumentView view = (SpreadsheetDocumentView)application.TabbedView.ActiveDocument.Control;
                ((BarCheckItem)view.Ribbon.Items[4]).PerformClick();
                view.Ribbon.Items.OfType<BarWorkspaceMenuItem>().Single().WorkspaceManager.CaptureWorkspace("Merge");
                Assert.True(PanelShown(application.GetDocument(null, true)));
            }));
            CloseAll(application, thread);

            SimpleSheetsApplication restarted = new SimpleSheetsApplication();
            thread = Run(restarted, 1);
            Assert.True((bool)restarted.MainForm.Invoke(new Func<bool>(() => PanelShown(restarted.TabbedView.ActiveDocument))));
            restarted.MainForm.Invoke(new Action(restarted.MainForm.Close));
            Assert.True(thread.Join(10000));
        }

        // The main window's tabs, closed, then the window.
        private static void CloseAll(SimpleSheetsApplication application, Thread thread)
        {
            application.MainForm.Invoke(new Action(() =>
            {
                foreach (BaseDocument tab in application.TabbedView.Documents.ToList())
                    application.TabbedView.Controller.Close(tab);
                application.MainForm.Close();
            }));
            Assert.True(thread.Join(10000));
        }

        [Fact]
        public void NewOpensATabWithTheNextDefaultNameInTheMainWindow()
        {
            SimpleSheetsApplication application = NewApplication();
            Thread thread = Run(application, 1);
            int number = int.Parse(application.TabbedView.Documents[0].Caption.Substring("Book ".Length));
            application.MainForm.Invoke(new Action(() => ((SpreadsheetDocumentView)application.TabbedView.ActiveDocument.Control).Ribbon.Items.OfType<BarButtonItem>().First(item => item.Caption == "New").PerformClick()));
            WaitOnUi(application, () => application.TabbedView.Documents.Count == 2 && application.TabbedView.Documents[1].Caption != string.Empty);
            Assert.Equal(new[] { "Book " + number, "Book " + (number + 1) }, application.TabbedView.Documents.Select(tab => tab.Caption));
            Assert.Same(application.TabbedView.Documents[1], application.TabbedView.ActiveDocument);
            Assert.Equal("SimpleSheets - Book " + (number + 1), (string)application.MainForm.Invoke(new Func<string>(() => application.MainForm.Text)));
            CloseAll(application, thread);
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
            var view = new SpreadsheetDocumentView(NewApplication(), new Document { Tag = path }, false);
            Assert.NotNull(view.GetFault());
        }

        // Saved under a new name, the tab and the window title take the file's name.
        [Fact]
        public void TypedNumbersAreSavedAndReopened()
        {
            SimpleSheetsApplication application = NewApplication();
            Thread thread = Run(application, 1);
            string path = Path.ChangeExtension(Path.GetTempFileName(), ".xlsx");
            File.WriteAllText(path, string.Empty);
            application.MainForm.Invoke(new Action(() =>
            {
                SpreadsheetDocumentView view = (SpreadsheetDocumentView)application.TabbedView.ActiveDocument.Control;
                Type(view, 0, 0, "2");
                Type(view, 1, 0, "3.5");
                Assert.True(view.IsReady);
                view.Spreadsheet.Options.Save.CurrentFileName = path;
                view.Start();
                Assert.False(view.IsReady);
                Assert.Equal(path, view.FileName);
                Assert.Equal(Path.GetFileName(path), application.TabbedView.ActiveDocument.Caption);
                Assert.Equal("SimpleSheets - " + Path.GetFileName(path), application.MainForm.Text);
            }));
            CloseAll(application, thread);
            DataGridView grid = Grid(Open(path));
            Assert.Equal("2", grid[0, 0].Value);
            Assert.Equal("3.5", grid[0, 1].Value);
        }

        [Fact]
        public void SelectedNumbersShowSumCountAverageAndTheSliderZooms()
        {
            string path = Path.ChangeExtension(Path.GetTempFileName(), ".csv");
            File.WriteAllText(path, "2\n4\nx\n");
            SpreadsheetDocumentView view = new SpreadsheetDocumentView(NewApplication(), new Document { Tag = path }, false);
            // The status bar's worker reports back on a pool thread (Mono posts a form's context to the process's first UI thread).
            SynchronizationContext.SetSynchronizationContext(new PoolContext());
            Assert.Null(view.GetFault());
            SpreadsheetStatusBar bar = view.Controls.OfType<SpreadsheetStatusBar>().Single();
            Func<string[]> shown = () => bar.ItemLinks.Select(link => link.Item).OfType<BarStaticItem>().Where(item => item.Visibility == BarItemVisibility.Always).Select(item => item.Caption).ToArray();
            Action<string> waitFor = caption => { for (int i = 0; i < 250 && !shown().Contains(caption); i++) Thread.Sleep(20); };
            waitFor("Sum: 2");
            view.Spreadsheet.SelectRange(0, 0, 2, 0);
            waitFor("Sum: 6");
            Assert.Subset(new System.Collections.Generic.HashSet<string>(shown()), new System.Collections.Generic.HashSet<string> { "Sum: 6", "Count: 2", "Average: 3" });
            // A statistics run that failed is skipped, not read.
            bar.GetType().GetMethod("OnWorkerCompleted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(bar, new object[] { bar, new System.ComponentModel.RunWorkerCompletedEventArgs(null, new InvalidOperationException(), false) });
            Assert.Contains("Sum: 6", shown());

            bar.ItemLinks.Select(link => link.Item).OfType<BarEditItem>().Single().EditValue = 150;
            Assert.Equal(1.5f, view.Spreadsheet.ActiveView.ZoomFactor);
            Assert.Contains(shown(), caption => caption.StartsWith("150"));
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
