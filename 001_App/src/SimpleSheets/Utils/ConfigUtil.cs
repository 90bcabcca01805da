using System.Collections.Generic;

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
