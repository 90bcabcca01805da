using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using App;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using Xunit;

namespace SimpleSheets.Tests
{
    public class FileListTests
    {
        // Each test keeps its data folder apart from the user's.
        private static SimpleSheetsApplication NewApplication()
        {
            string home = Path.Combine(Path.GetTempPath(), "filelist-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            return new SimpleSheetsApplication();
        }

        [Fact]
        public void AnOpenedFileIsListedAndStaysListedAfterAReload()
        {
            SimpleSheetsApplication source = NewApplication();
            string path = Path.GetTempFileName();
            source.RecordFile(path);
            source.RecordFile(path);

            source.Reload();
            DataTable files = source.Data.Tables["Files"];
            Assert.Single(files.Rows);
            Assert.Equal(path, files.Rows[0]["Source"]);
            Assert.True(File.Exists(source.FileListFile));
            Assert.Same(source.Data, source.Data);
        }

        [Fact]
        public void AFileThatNoLongerExistsIsNotListedAndANewListIsEmpty()
        {
            SimpleSheetsApplication source = NewApplication();
            Assert.Empty(source.Data.Tables["Files"].Rows);
            source.RecordFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx"));
            Assert.Empty(source.Data.Tables["Files"].Rows);
            Assert.NotNull(source.Data.Relations["Layout"]);
        }

        // The file list panel in a window, on the source's files table.
        private static BandedGridPanel ShowPanel(SimpleSheetsApplication source, out Form form)
        {
            BandedGridPanel panel = new BandedGridPanel(source);
            form = new Form();
            form.Controls.Add(panel);
            form.Show();
            Application.DoEvents();
            return panel;
        }

        private static AdvBandedGridView ViewOf(BandedGridPanel panel)
        {
            return (AdvBandedGridView)FindGrid(panel).MainView;
        }

        private static GridControl FindGrid(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                GridControl grid = child as GridControl ?? FindGrid(child);
                if (grid != null)
                {
                    return grid;
                }
            }
            return null;
        }

        private static string NewFile(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "a");
            return path;
        }

        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T ?? Find<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        // The File menu's Open page as the program makes it: its Recent tab lists the files; the search box narrows them.
        [Fact]
        public void TheOpenPageListsOpenedFilesAndItsSearchNarrowsThem()
        {
            SimpleSheetsApplication source = NewApplication();
            string first = NewFile("alpha.xlsx");
            string second = NewFile("beta.csv");
            source.RecordFile(first);
            source.RecordFile(second);
            using (Form form = new Form())
            {
                RecentDocumentsControl page = new RecentDocumentsControl(source);
                form.Controls.Add(page);
                form.Show();
                Application.DoEvents();
                RecentTabItem recent = page.MainPanel.Items.OfType<RecentTabItem>().First();
                Assert.Same(recent, page.SelectedTab);
                BandedGridPanel panel = (BandedGridPanel)recent.TabPanel.Items.OfType<RecentControlContainerItem>().Single().ControlContainer.Controls[0];
                Assert.True(panel.Visible);
                AdvBandedGridView view = ViewOf(panel);
                Assert.Equal(2, view.DataRowCount);
                Assert.Equal(new[] { "alpha", "beta" }, new[] { 0, 1 }.Select(row => (string)view.GetRowCellValue(row, "FileName")).OrderBy(name => name));

                Find<SearchControl>(panel).Text = "bet";
                Assert.Equal(1, view.DataRowCount);
                Assert.Equal(second, view.GetDataRow(0)["Source"]);
                Find<SearchControl>(panel).Text = string.Empty;
                Assert.Equal(2, view.DataRowCount);

                // The rows selected in the list shown are the ones "Open in tabs" opens, whatever the hidden Settings list does,
                // also when the list re-sorts (the selected file, opened again, moves to the top).
                view.SelectRow(1);
                string selected = (string)view.GetDataRow(1)["Source"];
                source.RecordFile(selected);
                Assert.Equal(selected, view.GetDataRow(0)["Source"]);
                Assert.Equal(new[] { selected }, source.ActivePath());
            }
        }

        // A listed file that was deleted since stays listed by its name; an empty list shows no rows.
        [Fact]
        public void ADeletedFileStaysListedAndAnEmptyListShowsNoRows()
        {
            SimpleSheetsApplication source = NewApplication();
            using (Form form = new Form())
            {
                BandedGridPanel empty = new BandedGridPanel(source);
                form.Controls.Add(empty);
                form.Show();
                Application.DoEvents();
                Assert.Equal(0, ViewOf(empty).DataRowCount);

                string path = NewFile("gone.xlsx");
                source.RecordFile(path);
                File.Delete(path);
                BandedGridPanel panel = new BandedGridPanel(source);
                form.Controls.Add(panel);
                panel.BringToFront();
                Application.DoEvents();
                AdvBandedGridView view = ViewOf(panel);
                Assert.Equal(1, view.DataRowCount);
                Assert.Equal("gone", view.GetRowCellValue(0, "FileName"));
            }
        }

        // Category and tag rows dropped on the tile bar add tiles; a click on a tile includes or excludes its files.
        [Fact]
        public void TilesFromDroppedRowsFilterTheList()
        {
            SimpleSheetsApplication source = NewApplication();
            string first = NewFile("alpha.xlsx"), second = NewFile("beta.xlsx");
            source.RecordFile(first);
            source.RecordFile(second);
            DataSet data = source.Data;
            DataRow category = data.Tables["Categories"].Rows.Add(Guid.NewGuid(), "Work");
            DataRow tag = data.Tables["Tags"].Rows.Add(Guid.NewGuid(), "Draft");
            data.Tables["Files"].Select("Source = '" + first + "'")[0]["Selected"] = category["ID"];
            data.Tables["Layout"].Rows.Add(second, tag["ID"]);
            Form form;
            BandedGridPanel panel = ShowPanel(source, out form);
            using (form)
            {
                AdvBandedGridView view = ViewOf(panel);
                TileControl tiles = Find<TileControl>(panel);
                DataObject rows = new DataObject(new[] { category, tag });
                Invoke(tiles, "OnDragDrop", new DragEventArgs(rows, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Equal(new[] { 1, 1 }, tiles.Groups.Select(group => group.Items.Count));
                Assert.Equal(1, view.DataRowCount);
                Assert.Equal(first, view.GetDataRow(0)["Source"]);

                Func<int, Point> tileAt = group => tiles.ViewInfo.Groups[group].Items[0].Bounds.Location + new Size(2, 2);
                Invoke(tiles, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, tileAt(0).X, tileAt(0).Y, 0));
                Assert.Equal(2, view.DataRowCount);
                Invoke(tiles, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, tileAt(1).X, tileAt(1).Y, 0));
                Assert.Equal(1, view.DataRowCount);
                Assert.Equal(first, view.GetDataRow(0)["Source"]);

                // A tile whose row is deleted goes, and the list follows.
                tag.Delete();
                Assert.Equal(2, view.DataRowCount);
            }
        }

        private static void Invoke(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
