using DevExpress.XtraSpreadsheet.UI;

namespace App
{
    internal sealed class CommandBarCheckItemTryCasts { internal static SpreadsheetCommandBarCheckItem TryCast(object value) { return value as SpreadsheetCommandBarCheckItem; } }
}
