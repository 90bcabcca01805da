using System;
using System.Data;
using System.IO;

namespace App
{
    // The file list: the files opened or saved, their categories and tags, kept in the user's data folder.
    public partial class SimpleSheetsApplication
    {
        private DataSet fileList;
        private bool loadingFileList;

        // The file list's DataSet, read from its file on first use.
        public DataSet Data
        {
            get
            {
                if (fileList == null)
                {
                    LoadFileList();
                }
                return fileList;
            }
        }
        public string FileListFile
        {
            get { return Path.Combine(UserDataFolder, "FileList.xml"); }
        }

        // Reads the list again from its file.
        public void Reload()
        {
            LoadFileList();
        }

        public void Recalculate()
        {
            LoadFileList();
        }

        // The schema shipped with the program, then the rows kept in the data file; saved on every change.
        private void LoadFileList()
        {
            DataSet data = new DataSet();
            using (Stream schema = typeof(SimpleSheetsApplication).Assembly.GetManifestResourceStream("SimpleSheets.FileList.xsd"))
            {
                data.ReadXmlSchema(schema);
            }
            loadingFileList = true;
            try
            {
                if (File.Exists(FileListFile))
                {
                    data.ReadXml(FileListFile, XmlReadMode.IgnoreSchema);
                }
                data.AcceptChanges();
            }
            finally
            {
                loadingFileList = false;
            }
            foreach (DataTable table in data.Tables)
            {
                table.RowChanged += OnFileListChanged;
                table.RowDeleted += OnFileListChanged;
                table.TableCleared += (sender, e) => SaveFileList();
            }
            if (fileList == null)
            {
                fileList = data;
                return;
            }
            fileList.Clear();
            fileList.Merge(data);
            fileList.AcceptChanges();
        }

        private void OnFileListChanged(object sender, DataRowChangeEventArgs e)
        {
            SaveFileList();
        }

        public void SaveFileList()
        {
            if (loadingFileList || fileList == null)
            {
                return;
            }
            Directory.CreateDirectory(UserDataFolder);
            fileList.WriteXml(FileListFile, XmlWriteMode.IgnoreSchema);
        }

        // A document opened or saved: its file gets a row (or its row the current date).
        public void RecordFile(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return;
            }
            DataTable files = Data.Tables[ResourceStrings.DecodeChunk(62230)];
            string pathColumn = ResourceStrings.DecodeChunk(62241);
            DataRow[] rows = files.Select(pathColumn + " = '" + path.Replace("'", "''") + "'");
            DataRow row = rows.Length > 0 ? rows[0] : files.NewRow();
            if (rows.Length == 0)
            {
                row[ResourceStrings.DecodeChunk(62473)] = Guid.NewGuid();
                row[pathColumn] = path;
            }
            row[ResourceStrings.DecodeChunk(62258)] = DateTime.Now;
            if (rows.Length == 0)
            {
                files.Rows.Add(row);
            }
            Data.AcceptChanges();
        }
    }
}
