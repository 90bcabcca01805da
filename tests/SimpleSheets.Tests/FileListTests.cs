using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using App;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using Xunit;

namespace SimpleSheets.Tests
{
    public class FileListTests
    {
        // Each test keeps its data folder apart from the user's.
        private static RowSource NewSource()
        {
            string home = Path.Combine(Path.GetTempPath(), "filelist-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            return new RowSource();
        }

        [Fact]
        public void AnOpenedFileIsListedAndStaysListedAfterAReload()
        {
            RowSource source = NewSource();
            string path = Path.GetTempFileName();
            source.RecordFile(path);
            source.RecordFile(path);

            source.Reload();
            DataTable files = source.Data.Tables["Files"];
            Assert.Single(files.Rows);
            Assert.Equal(path, files.Rows[0]["Source"]);
            Assert.True(File.Exists(source.FileListFile));
            Assert.Same(source.Data, source.Current);
        }

        [Fact]
        public void AFileThatNoLongerExistsIsNotListedAndANewListIsEmpty()
        {
            RowSource source = NewSource();
            Assert.Empty(source.Data.Tables["Files"].Rows);
            source.RecordFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx"));
            Assert.Empty(source.Data.Tables["Files"].Rows);
            Assert.NotNull(source.Data.Relations["Layout"]);
        }

        // The file list panel in a window, on the source's files table.
        private static BandedGridPanel ShowPanel(RowSource source, out Form form)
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

        [Fact]
        public void ThePanelListsOpenedFilesAndTheSearchNarrowsThem()
        {
            RowSource source = NewSource();
            string first = Path.Combine(Path.GetTempPath(), "alpha-" + Guid.NewGuid().ToString("N") + ".xlsx");
            string second = Path.Combine(Path.GetTempPath(), "beta-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(first, "a");
            File.WriteAllText(second, "b");
            source.RecordFile(first);
            source.RecordFile(second);
            Form form;
            BandedGridPanel panel = ShowPanel(source, out form);
            try
            {
                AdvBandedGridView view = ViewOf(panel);
                Assert.Equal(2, view.DataRowCount);
                Assert.Equal(Path.GetFileNameWithoutExtension(first), view.GetRowCellValue(view.GetRowHandle(0), "FileName"));
                view.ApplyFindFilter("beta");
                Assert.Equal(1, view.DataRowCount);
                Assert.Equal(second, view.GetDataRow(view.GetVisibleRowHandle(0))["Source"]);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
