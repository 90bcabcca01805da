using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;

namespace App
{
	// The helpers of the categories, tags and filter panels.
	internal static class DataRowCasts { internal static DataRow Cast(object value) { return (DataRow)value; } }
	internal static class MatchCasts { internal static Match Cast(object value) { return (Match)value; } }
	internal static class TokenEditTokenCasts { internal static TokenEditToken Cast(object value) { return (TokenEditToken)value; } }
	internal static class GuidTypeHandles { internal static RuntimeTypeHandle GetTypeHandle() { return typeof(Guid).TypeHandle; } }
	internal static class ColorTryCasts { internal static object TryCast(object value) { return value is Color ? value : null; } }
	internal static class ColorUnboxes { internal static Color Unbox(object value) { return (Color)value; } }
	internal static class IntTryCasts { internal static object TryCast(object value) { return value is int ? value : null; } }
	internal static class IntUnboxes { internal static int Unbox(object value) { return (int)value; } }
	// No row: what the detail pane shows when no file is picked.
	internal sealed class RowHolder { internal static DataRow Row; }
	// The hit info of the last mouse press in the pick list (none until one is taken).
	internal sealed class HitInfoHolder { internal static BandedGridHitInfo LastHitInfo; }
}
