using System;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace App
{
    // The file list's members its pieces call and no piece defines.
    public sealed partial class BandedGridPanel
    {
        private UserLookAndFeel ActiveLookAndFeel
        {
            get { return UserLookAndFeel.Default; }
        }

        // The tiles and the quick search, applied to the grid.
        private void ApplyFilter()
        {
            gridView.ActiveFilterCriteria = ResolveTagCriteria(CombinedCriteria);
            if (FilterChanged != null)
            {
                FilterChanged(this, EventArgs.Empty);
            }
        }

        // A tile flag changed: the tiles and the list follow.
        private void UpdateItems()
        {
            RebuildTiles();
            ApplyFilter();
        }

        private void BindData()
        {
            bindingSource.ResetBindings(false);
        }

        private void ApplyInitialState()
        {
            RebuildTiles();
            ApplyFilter();
        }

        // The search box looks in the name and folder columns.
        private void OnQueryIsSearchColumn(object sender, QueryIsSearchColumnEventArgs e)
        {
            e.IsSearchColumn = e.FieldName == ResourceStrings.DecodeChunk(65044) || e.FieldName == ResourceStrings.DecodeChunk(65079);
        }

        // Tiles whose rows are gone were dropped: the list follows, and the state is kept.
        private void SaveTileState()
        {
            ApplyFilter();
            dataSource.SaveFileList();
        }

        private void SaveDataEvent()
        {
            dataSource.SaveFileList();
        }

        // The selected files of the list shown are the ones "open selected" opens (SimpleSheetsApplication.ActivePath).
        private void RefreshSelectedRows()
        {
            if (Visible)
                dataSource.SelectedPaths = gridView.GetSelectedRows().Select(gridView.GetDataRow).Where(row => row != null)
                    .Select(row => row[ResourceStrings.DecodeChunk(62241)] as string).Where(File.Exists).ToArray();
            gridView.InvalidateRows();
        }

        private void xtraTabControl1_SelectedPageChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, EventArgs.Empty);
            }
        }

        private void RefreshGrid()
        {
            gridView.RefreshData();
        }

        // Rows dropped on a file row: categories set its category, tags link to it.
        private static bool IsEnabledRow(DataRow row)
        {
            return IsActiveRow(row) || IsExpandedRow(row);
        }

        private static bool IsActiveRow(DataRow row)
        {
            return row.Table.TableName == ResourceStrings.DecodeChunk(62452);
        }

        private static bool IsExpandedRow(DataRow row)
        {
            return row.Table.TableName == ResourceStrings.DecodeChunk(62404);
        }
    }
}
