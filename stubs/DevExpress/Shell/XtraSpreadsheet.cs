// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Spreadsheet
{
    public interface IWorkbook
    {
        void CreateNewDocument();
    }
}

namespace DevExpress.XtraSpreadsheet
{
    // The spreadsheet control's start: an empty workbook on a white sheet (the documents part fills it in).
    public class SpreadsheetControl : Control
    {
        private readonly Workbook document = new Workbook();

        public SpreadsheetControl()
        {
            BackColor = Color.White;
        }

        public DevExpress.Spreadsheet.IWorkbook Document { get { return document; } }

        private sealed class Workbook : DevExpress.Spreadsheet.IWorkbook
        {
            public void CreateNewDocument()
            {
            }
        }
    }
}
