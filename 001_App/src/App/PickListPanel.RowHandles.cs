namespace App
{
    using System.Windows.Forms;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ButtonPanel;

    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;

    public sealed partial class PickListPanel : DevExpress.XtraEditors.XtraUserControl
    {
        private bool IsRowHandleValid(int handle)
        {
            return ColumnViewIsDataRow.Invoke(this.bandedView, handle);
        }

        private bool IsRowHandleSelectable(int handle)
        {
            return ColumnViewIsDataRow.Invoke(this.bandedView, handle);
        }
    }
}
