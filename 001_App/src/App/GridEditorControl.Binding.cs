namespace App
{
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;

    public sealed partial class GridEditorControl
    {
        // The file the pane shows: the file list's picked row.
        public DataRow ActiveFilter
        {
            get { return CurrentRow; }
            set { CurrentRow = value; }
        }

        // Shows the current file row in the editors: its category, colour, rating, tags, name, folder, type, size
        // and date; with no row the editors are empty and disabled.
        private void BindCurrentRow()
        {
            if (layoutControl == null)
                return;

            isUpdating = true;
            try
            {
                DataRow row = CurrentRow;
                bool hasRow = row != null && row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached;
                layoutControl.Enabled = hasRow;

                searchLookUpEdit.EditValue = hasRow ? row[ResourceStrings.DecodeChunk(62387)] : null;
                colorPickEdit.EditValue = hasRow ? row[ResourceStrings.DecodeChunk(62498)] : null;
                ratingControl.EditValue = hasRow ? row[ResourceStrings.DecodeChunk(62509)] : null;
                tokenEdit.EditValue = hasRow
                    ? string.Join(ResourceStrings.DecodeChunk(69306), row.GetChildRows(ResourceStrings.DecodeChunk(62522))
                        .Where(link => link.RowState != DataRowState.Deleted)
                        .Select(link => Convert.ToString(link[ResourceStrings.DecodeChunk(62539)])))
                    : string.Empty;

                string path = hasRow ? Convert.ToString(row[ResourceStrings.DecodeChunk(62241)]) : string.Empty;
                FileInfo file = path.Length > 0 ? new FileInfo(path) : null;
                firstTextEdit.Text = file != null ? file.Name : string.Empty;
                secondTextEdit.Text = file != null ? file.DirectoryName : string.Empty;
                thirdTextEdit.Text = file != null ? file.Extension : string.Empty;
                fourthTextEdit.Text = file != null && file.Exists ? file.Length.ToString("N0") : string.Empty;
                fifthTextEdit.Text = hasRow && row[ResourceStrings.DecodeChunk(62258)] is DateTime
                    ? ((DateTime)row[ResourceStrings.DecodeChunk(62258)]).ToString(ResourceStrings.DecodeChunk(65724))
                    : string.Empty;
                pictureEdit.Image = file != null ? ShellFileInfo.GetThumbnail(file.FullName, 96, 96, ShellFileInfo.ColumnSpec.Default) : null;
            }
            finally
            {
                isUpdating = false;
            }
        }

        // A tag to link: matches the link rows (not deleted) that already name it.
        private sealed class TagItem
        {
            public Guid Tag;

            public bool Matches(DataRow link)
            {
                return link.RowState != DataRowState.Deleted && object.Equals(link[ResourceStrings.DecodeChunk(62539)], Tag);
            }
        }
    }
}
