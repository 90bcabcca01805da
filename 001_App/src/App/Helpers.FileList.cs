using System;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace App
{
	internal static class AdvBandedGridViewTryCasts { internal static AdvBandedGridView TryCast(object value) { return value as AdvBandedGridView; } }
	internal static class GridColumnTypeHandles { internal static RuntimeTypeHandle GetTypeHandle() { return typeof(GridColumn).TypeHandle; } }
	internal static class BaseViewArrays { internal static BaseView[] Create(int length) { return new BaseView[length]; } }
	internal static class GridViewInfoTryCasts { internal static GridViewInfo TryCast(object value) { return value as GridViewInfo; } }
	internal static class IntArrays { internal static int[] Create(int length) { return new int[length]; } }
	internal static class IntArrayLengthReader { internal static int GetLength(int[] array) { return array.Length; } }
	internal static class EventHandlerCaster { internal static EventHandler CastToEventHandler(Delegate value) { return (EventHandler)value; } }
}
