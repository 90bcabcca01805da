// Stand-in for Microsoft.VisualBasic (ApplicationServices, CompilerServices), written from this project's callers.
// The conversions the file list (BandedGridPanel) applies to grid cell values (object).

using System;

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class Conversions
    {
        // As in Visual Basic, Nothing stays Nothing.
        public static string ToString(object value)
        {
            return value == null ? null : Convert.ToString(value);
        }

        // Nothing is False.
        public static bool ToBoolean(object value)
        {
            return Convert.ToBoolean(value);
        }
    }
}
