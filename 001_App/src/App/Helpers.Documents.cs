using DevExpress.XtraSpreadsheet.UI;

namespace App
{
    internal sealed class CommandBarCheckItemTryCasts { internal static SpreadsheetCommandBarCheckItem TryCast(object value) { return value as SpreadsheetCommandBarCheckItem; } }
    internal static class StringArrayFactory
    {
        internal static string[] CreateArray(int length) { return new string[length]; }
    }
}
