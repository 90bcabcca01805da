using System.Data;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace App
{
    public sealed partial class BandedGridPanel
    {
        // The view a mouse press looks at: its selected rows.
        private sealed class RowVisibilityScope
        {
            public AdvBandedGridView GridView;

            internal bool IsRowVisible(int rowHandle)
            {
                return GridView.IsRowSelected(rowHandle);
            }
        }

        // The view a drag takes its rows from.
        private sealed class DragState
        {
            public AdvBandedGridView GridView;

            internal bool IsRowChecked(int rowHandle)
            {
                return GridView.IsRowSelected(rowHandle);
            }

            internal DataRow GetRow(int rowHandle)
            {
                return GridView.GetDataRow(rowHandle);
            }
        }
    }
}
