using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils.Commands;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.UI;

namespace App
{
    // The workbook tab (SpreadsheetDocumentView) and its status bar.
    internal sealed class RibbonControlItemsGetter { internal static RibbonBarItems Invoke(RibbonControl ribbon) { return ribbon.Items; } }
    internal sealed class SpreadsheetCommandForceExecute { internal static void Invoke(SpreadsheetCommand command, ICommandUIState state) { command.ForceExecute(state); } }
    internal sealed class SpreadsheetControlDocumentLoadedSubscriber { internal static void Invoke(SpreadsheetControl control, EventHandler handler) { control.DocumentLoaded += handler; } }
    internal sealed class SplitContainerControlPanel2Getter { internal static SplitterPanel Invoke(SplitContainerControl container) { return container.Panel2; } }
    internal sealed class RepositoryItemZoomTrackBarShowValueToolTipSetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, bool value) { properties.ShowValueToolTip = value; } }
    internal sealed class SpreadsheetBehaviorOptionsSaveSetter { internal static void Invoke(SpreadsheetBehaviorOptions options, DocumentCapability value) { options.Save = value; } }
    internal sealed class ComponentDisposedSubscriber { internal static void Call(Component component, EventHandler handler) { component.Disposed += handler; } }
    internal sealed class SpreadsheetControlCreateNewDocument { internal static bool Invoke(SpreadsheetControl control) { return control.CreateNewDocument(); } }
    internal sealed class SpreadsheetControlEmptyDocumentLoadedSubscriber { internal static void Invoke(SpreadsheetControl control, EventHandler handler) { control.EmptyDocumentLoaded += handler; } }
    internal sealed class SpreadsheetControlLoadDocument { internal static bool Invoke(SpreadsheetControl control, string fileName) { return control.LoadDocument(fileName); } }
    internal sealed class ConvertToInt32 { internal static int Call(object value) { return Convert.ToInt32(value); } }
    internal sealed class SpreadsheetSaveOptionsCurrentFileNameGetter { internal static string Invoke(SpreadsheetSaveOptions options) { return options.CurrentFileName; } }
    internal sealed class RepositoryItemZoomTrackBarSmallChangeSetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, int value) { properties.SmallChange = value; } }
    internal sealed class InputLanguageCultureGetter { internal static CultureInfo Invoke(InputLanguage language) { return language.Culture; } }
    internal sealed class BarCheckItemCheckedGetter { internal static bool Invoke(BarCheckItem item) { return item.Checked; } }
    internal sealed class RepositoryItemZoomTrackBarMinimumSetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, int value) { properties.Minimum = value; } }
    internal sealed class SpreadsheetControlOptionsBehaviorGetter { internal static SpreadsheetBehaviorOptions Invoke(SpreadsheetControlOptions options) { return options.Behavior; } }
    internal sealed class ControlLayoutSubscriber { internal static void Call(Control control, LayoutEventHandler handler) { control.Layout += handler; } }
    internal sealed class BarItemItemClickSubscriber { internal static void Invoke(BarItem item, ItemClickEventHandler handler) { item.ItemClick += handler; } }
    internal sealed class IntDoubleDoubleTupleItem1Getter { internal static int Invoke(Tuple<int, double, double> statistics) { return statistics.Item1; } }
    internal sealed class SpreadsheetBehaviorOptionsOpenSetter { internal static void Invoke(SpreadsheetBehaviorOptions options, DocumentCapability value) { options.Open = value; } }
    internal sealed class DockManagerBeginUpdate { internal static void Invoke(DockManager manager) { manager.BeginUpdate(); } }
    internal sealed class BackgroundWorkerWorkerReportsProgressSetter { internal static void Invoke(BackgroundWorker worker, bool value) { worker.WorkerReportsProgress = value; } }
    internal sealed class BaseDocumentTagSetter { internal static void Invoke(BaseDocument document, string fileName) { document.Tag = fileName; } }
    internal sealed class DockManagerEndUpdate { internal static void Invoke(DockManager manager) { manager.EndUpdate(); } }
    internal sealed class BarEditItemAutoFillWidthSetter { internal static void Invoke(BarEditItem item, bool value) { item.AutoFillWidth = value; } }
    internal sealed class InstanceHolder103
    {
        internal static bool Exists(string path) { return File.Exists(path); }
        internal static bool Call(string path) { return File.Exists(path); }
    }
    internal sealed class RepositoryItemZoomTrackBarAllowUseMiddleValueSetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, bool value) { properties.AllowUseMiddleValue = value; } }
    internal sealed class BackgroundWorkerWorkerSupportsCancellationSetter { internal static void Invoke(BackgroundWorker worker, bool value) { worker.WorkerSupportsCancellation = value; } }
    internal sealed class RangeExistingCellsGetter { internal static System.Collections.Generic.IEnumerable<Cell> Invoke(Range range) { return range.ExistingCells; } }
    internal sealed class InputLanguageCurrentInputLanguageGetter { internal static InputLanguage Call() { return InputLanguage.CurrentInputLanguage; } }
    internal sealed class RepositoryItemZoomTrackBarReadOnlySetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, bool value) { properties.ReadOnly = value; } }
    internal sealed class SaveCommandFactory { internal static SpreadsheetCommand Call(SpreadsheetControl control) { return control.CreateCommand(SpreadsheetCommandId.FileSave); } }
    internal sealed class RibbonBarItemsItemGetter { internal static BarItem Invoke(RibbonBarItems items, int index) { return items[index]; } }
    internal sealed class SpreadsheetControlOptionsSaveGetter { internal static SpreadsheetSaveOptions Invoke(SpreadsheetControlOptions options) { return options.Save; } }
    internal sealed class SpreadsheetControlModifiedGetter { internal static bool Invoke(SpreadsheetControl control) { return control.Modified; } }
    internal sealed class SpreadsheetControlReadOnlySetter { internal static void Invoke(SpreadsheetControl control, bool readOnly) { control.ReadOnly = readOnly; } }
    internal sealed class SpreadsheetBehaviorOptionsCreateNewSetter { internal static void Invoke(SpreadsheetBehaviorOptions options, DocumentCapability value) { options.CreateNew = value; } }
    internal sealed class SplitContainerControlPanel1Getter { internal static SplitterPanel Invoke(SplitContainerControl container) { return container.Panel1; } }
    internal sealed class BarEditItemWidthSetter { internal static void Invoke(BarEditItem item, int width) { item.Width = width; } }
    internal sealed class SaveAsCommandFactory { internal static SpreadsheetCommand Call(SpreadsheetControl control) { return control.CreateCommand(SpreadsheetCommandId.FileSaveAs); } }
    internal sealed class SpreadsheetControlOptionsGetter { internal static SpreadsheetControlOptions Invoke(SpreadsheetControl control) { return control.Options; } }
    internal sealed class RepositoryItemZoomTrackBarAllowFocusedSetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, bool value) { properties.AllowFocused = value; } }
    internal sealed class SpreadsheetControlSelectionChangedSubscriber { internal static void Invoke(SpreadsheetControl control, EventHandler handler) { control.SelectionChanged += handler; } }
    internal sealed class CultureInfoClearCachedData { internal static void Invoke(CultureInfo culture) { culture.ClearCachedData(); } }
    internal sealed class RepositoryItemZoomTrackBarMiddleSetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, int value) { properties.Middle = value; } }
    internal sealed class CultureInfoNameGetter { internal static string Invoke(CultureInfo culture) { return culture.Name; } }
    internal sealed class RepositoryItemZoomTrackBarMaximumSetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, int value) { properties.Maximum = value; } }
    internal sealed class RepositoryItemZoomTrackBarScrollThumbStyleSetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, int value) { properties.ScrollThumbStyle = value; } }
    internal sealed class IntDoubleDoubleTupleItem3Getter { internal static double Invoke(Tuple<int, double, double> statistics) { return statistics.Item3; } }
    internal sealed class ControlHeightSetter { internal static void Invoke(Control control, int height) { control.Height = height; } }
    internal sealed class DockPanelVisibilitySetter { internal static void Invoke(DockPanel panel, DockVisibility visibility) { panel.Visibility = visibility; } }
    internal sealed class RepositoryItemZoomTrackBarShowLabelsSetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, bool value) { properties.ShowLabels = value; } }
    internal sealed class RepositoryItemZoomTrackBarLargeChangeSetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, int value) { properties.LargeChange = value; } }
    internal sealed class IntDoubleDoubleTupleItem2Getter { internal static double Invoke(Tuple<int, double, double> statistics) { return statistics.Item2; } }
    internal sealed class SpreadsheetControlZoomChangedSubscriber { internal static void Invoke(SpreadsheetControl control, EventHandler handler) { control.ZoomChanged += handler; } }
}
