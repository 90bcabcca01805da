using System.Data;

namespace App
{
    // The row tests the file list hands to Any/Where/OrderBy.
    internal sealed class DelegateCache
    {
        internal static readonly DelegateCache Instance = new DelegateCache();

        // A category or tag row: it can be dropped on the tile bar or on a file.
        internal bool IsHiddenRow(DataRow row)
        {
            return IsPinnedRow(row) || IsLockedRow(row);
        }

        internal bool IsPinnedRow(DataRow row)
        {
            return row.Table.TableName == ResourceStrings.DecodeChunk(62452);
        }

        internal bool IsLockedRow(DataRow row)
        {
            return row.Table.TableName == ResourceStrings.DecodeChunk(62404);
        }

        internal bool IsFocusedRow(DataRow row)
        {
            return IsHiddenRow(row);
        }

        internal bool IsVisibleRow(DataRow row)
        {
            return IsHiddenRow(row);
        }

        internal object GetRowTitleText(DataRow row)
        {
            return row[ResourceStrings.DecodeChunk(62489)];
        }
    }
}
