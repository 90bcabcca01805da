// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet
{
    // The spreadsheet control's start: its workbook on a white sheet (the documents part shows the cells).
    public class SpreadsheetControl : Control
    {
        private readonly Workbook document = new Workbook();

        public SpreadsheetControl()
        {
            BackColor = Color.White;
        }

        public IWorkbook Document { get { return document; } }
    }
}
