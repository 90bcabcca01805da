using DevExpress.XtraSpreadsheet;

namespace App
{
    public sealed partial class SpreadsheetDocumentView
    {
        // The spreadsheet the backstage's Save As, Open and Print act on.
        public SpreadsheetControl Spreadsheet { get { return spreadsheetControl; } }

        // The application the New and Open commands and the window title go through.
        private Head ApplicationHead { get { return new Head(Controller); } }

        private sealed class Head
        {
            private readonly SimpleSheetsApplication application;

            internal Head(SimpleSheetsApplication application) { this.application = application; }

            // A new workbook (null path) or the file, in a tab of its own.
            internal void ChangeTab(string path, bool newTab) { application.GetDocument(path, true); }

            // The given files, or those the user picks.
            internal void OpenTabs(string[] paths, bool newTab) { paths = paths ?? application.SelectFiles(); if (paths != null) application.OpenFiles(paths, true); }

            internal void ApplicationTitle(string[] names) { application.MainForm.Text = string.Join(" - ", names) + " - " + application.Title; }
        }
    }
}
