using System;
using System.Data;
using System.IO;
using App;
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
    }
}
