using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars.Docking2010;

namespace App {
    public sealed partial class BandedGridPanel : DevExpress.XtraEditors.XtraUserControl {
        private bool IsRowVisible(int e) { return (bool)gridView.IsRowSelected(e); }

        private void RefreshGridLayout() {
            gridView.ClearSelection();
            int e = gridView.TopRowIndex;
            gridView.BeginUpdate();
            try {
                gridView.TopRowIndex = ConstantTable.GetConstant(16780);
                gridView.TopRowIndex = e;
            }
            finally {
                gridView.EndUpdate();
            }
        }

        private bool IsRowExpanded(int e) { return (bool)gridView.IsRowSelected(e); }

        private string GetRowCaption(int e) { return Convert.ToString(gridView.GetRowCellValue(e, ResourceStrings.DecodeChunk(62241))); }

        private bool IsRowFocused(int e) { return (bool)gridView.IsRowSelected(e); }

        private string GetRowTitle(int e) { return Convert.ToString(gridView.GetRowCellValue(e, ResourceStrings.DecodeChunk(62241))); }

        private bool IsRowChecked(int e) { return (bool)gridView.IsRowSelected(e); }

        private bool IsRowPinned(int e) { return (bool)gridView.IsRowSelected(e); }

        private bool IsRowHidden(int e) { return (bool)gridView.IsRowSelected(e); }

        private int GetSeparatorIndex(WindowsUISeparator e) { return buttonPanel.Buttons.IndexOf(e); }
        private int GetSeparatorPosition(WindowsUISeparator e) { return buttonPanel.Buttons.IndexOf(e); }
        private bool IsTileChecked(TileItem e) { return (activeTileFlags.ContainsKey(e.Text) ? 1 : 0) == ConstantTable.GetConstant(16784); }
        private bool IsTilePinned(TileItem e) { return (hiddenKeys.ContainsKey(e.Text) ? 1 : 0) == ConstantTable.GetConstant(16788); }
    }
}
