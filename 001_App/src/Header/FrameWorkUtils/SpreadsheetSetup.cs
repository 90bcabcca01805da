using DevExpress.XtraSpreadsheet;

namespace Header.FrameWorkUtils
{
    // Resume() sets the spreadsheet up again: the view options the tab's constructor gives it.
    internal static class SpreadsheetSetup
    {
        internal static void Configure(SpreadsheetControl control) { control.Options.View.ShowColumnHeaders = control.Options.View.ShowRowHeaders = true; }
    }
}
