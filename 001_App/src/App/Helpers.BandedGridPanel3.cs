using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;

namespace App
{
	internal static class AdvBandedGridViewTryCasts { internal static AdvBandedGridView TryCast(object value) { return value as AdvBandedGridView; } }
	internal static class BaseViewArrays { internal static BaseView[] Create(int length) { return new BaseView[length]; } }
    internal static class CharArrayFactory { internal static char[] CreateArray(int length) { return new char[length]; } }
}
