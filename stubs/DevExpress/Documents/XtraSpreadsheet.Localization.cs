// Stand-in for the DevExpress WinForms suite, written from this project's callers.
namespace DevExpress.XtraSpreadsheet.Localization
{
    public enum XtraSpreadsheetStringId
    {
        StatusBar_Sum,
        StatusBar_Average,
        StatusBar_Count
    }

    public class XtraSpreadsheetLocalizer
    {
        public static XtraSpreadsheetLocalizer Active { get; } = new XtraSpreadsheetLocalizer();

        public string GetLocalizedString(XtraSpreadsheetStringId id)
        {
            switch (id)
            {
                case XtraSpreadsheetStringId.StatusBar_Sum: return "Sum";
                case XtraSpreadsheetStringId.StatusBar_Average: return "Average";
                case XtraSpreadsheetStringId.StatusBar_Count: return "Count";
                default: return id.ToString();
            }
        }
    }
}

namespace DevExpress.XtraSpreadsheet.Design
{
    public class RepositoryItemSpreadsheetFontSizeEdit : System.ComponentModel.Component
    {
    }
}
