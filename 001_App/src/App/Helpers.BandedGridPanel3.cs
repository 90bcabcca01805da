using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;

namespace App
{
    internal static class CharArrayFactory { internal static char[] CreateArray(int length) { return new char[length]; } }
}
