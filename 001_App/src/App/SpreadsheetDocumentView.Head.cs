using System.Collections.Generic;
using DevExpress.XtraSpreadsheet;

namespace SimpleSheets.Utils
{
    // The names the New and Open commands read the new-tab setting by: every workbook opens in a tab of its own.
    internal static class ConfigUtil
    {
        internal static readonly Dictionary<string, string> AppConfig = new Dictionary<string, string> { { StaticConstant.Config.SpreadSheetInNewTab, bool.TrueString } };
    }

    internal static class StaticConstant
    {
        internal static class Config
        {
            internal const string SpreadSheetInNewTab = "SpreadSheetInNewTab";
        }
    }

    internal static class StringUtils
    {
        internal static bool ToBoolean(this string value) { return bool.Parse(value); }
    }
}

namespace Header.FrameWorkUtils
{
    // Resume() sets the spreadsheet up again: the view options the tab's constructor gives it.
    internal static class SpreadsheetSetup
    {
        internal static void Configure(SpreadsheetControl control) { control.Options.View.ShowColumnHeaders = control.Options.View.ShowRowHeaders = true; }
    }
}

namespace App
{
    public sealed partial class SpreadsheetDocumentView
    {
        // The application the New and Open commands and the window title go through.
        // The spreadsheet the backstage's Save As, Open and Print act on.
        public SpreadsheetControl Spreadsheet { get { return spreadsheetControl; } }

        private Head ApplicationHead { get { return new Head(Controller); } }

        private sealed class Head
        {
            private readonly RowSource application;

            internal Head(RowSource application) { this.application = application; }

            // A new workbook (null path) or the file, in a tab of its own.
            internal void ChangeTab(string path, bool newTab) { application.GetDocument(path, true); }

            // The given files, or those the user picks.
            internal void OpenTabs(string[] paths, bool newTab) { paths = paths ?? application.SelectFiles(); if (paths != null) application.OpenFiles(paths, true); }

            internal void ApplicationTitle(string[] names) { application.MainForm.Text = string.Join(" - ", names) + " - " + application.Title; }
        }
    }
}
