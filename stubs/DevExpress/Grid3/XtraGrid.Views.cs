// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView
    {
        // Writes the open in-place editor's value to its cell; the stand-in edits no cell in place, so there is none to write.
        public bool PostEditor()
        {
            return ActiveEditor == null;
        }

        // Ends the edit of the focused row and shows its values.
        public void UpdateCurrentRow()
        {
            Invalidate();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        public event RowAllowEventHandler BeforeLeaveRow;

        public event EventHandler EndGrouping;
    }
}
