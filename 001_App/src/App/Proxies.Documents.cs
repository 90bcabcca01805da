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
    internal sealed class ChannelLoader { internal static RibbonBarItems Invoke(RibbonControl ribbon) { return ribbon.Items; } }
    internal sealed class CommandRunner { internal static void Invoke(SpreadsheetCommand command, ICommandUIState state) { command.ForceExecute(state); } }
    internal sealed class ConstantHolder42 { internal static void Invoke(SpreadsheetControl control, EventHandler handler) { control.DocumentLoaded += handler; } }
    internal sealed class ConstantHolder43 { internal static SplitterPanel Invoke(SplitContainerControl container) { return container.Panel2; } }
    internal sealed class ConstantHolder59 { internal static void Invoke(RepositoryItemZoomTrackBar properties, bool value) { properties.ShowValueToolTip = value; } }
    internal sealed class DaisyCarrier { internal static void Invoke(SpreadsheetBehaviorOptions options, DocumentCapability value) { options.Save = value; } }
    internal sealed class DisposedHook { internal static void Call(Component component, EventHandler handler) { component.Disposed += handler; } }
    internal sealed class DocumentCreator { internal static bool Invoke(SpreadsheetControl control) { return control.CreateNewDocument(); } }
    internal sealed class DocumentEventBinder { internal static void Invoke(SpreadsheetControl control, EventHandler handler) { control.EmptyDocumentLoaded += handler; } }
    internal sealed class DocumentLoader { internal static bool Invoke(SpreadsheetControl control, string fileName) { return control.LoadDocument(fileName); } }
    internal sealed class EditValueConverter { internal static int Call(object value) { return Convert.ToInt32(value); } }
    internal sealed class FileNameGetter { internal static string Invoke(SpreadsheetSaveOptions options) { return options.CurrentFileName; } }
    internal sealed class Holder011 { internal static void Invoke(RepositoryItemZoomTrackBar properties, int value) { properties.SmallChange = value; } }
    internal sealed class Holder040 { internal static CultureInfo Invoke(InputLanguage language) { return language.Culture; } }
    internal sealed class Holder0592 { internal static bool Invoke(BarCheckItem item) { return item.Checked; } }
    internal sealed class Holder129 { internal static void Invoke(RepositoryItemZoomTrackBar properties, int value) { properties.Minimum = value; } }
    internal sealed class Holder1292 { internal static SpreadsheetBehaviorOptions Invoke(SpreadsheetControlOptions options) { return options.Behavior; } }
    internal sealed class HollowVault { internal static void Call(Control control, LayoutEventHandler handler) { control.Layout += handler; } }
    internal sealed class InstanceHolder0013 { internal static void Invoke(BarItem item, ItemClickEventHandler handler) { item.ItemClick += handler; } }
    internal sealed class InstanceHolder038 { internal static int Invoke(Tuple<int, double, double> statistics) { return statistics.Item1; } }
    internal sealed class InstanceHolder048 { internal static void Invoke(SpreadsheetBehaviorOptions options, DocumentCapability value) { options.Open = value; } }
    internal sealed class InstanceHolder0493 { internal static void Invoke(DockManager manager) { manager.BeginUpdate(); } }
    internal sealed class InstanceHolder0523 { internal static void Invoke(BackgroundWorker worker, bool value) { worker.WorkerReportsProgress = value; } }
    internal sealed class InstanceHolder0662 { internal static void Invoke(BaseDocument document, string fileName) { document.Tag = fileName; } }
    internal sealed class InstanceHolder0673 { internal static void Invoke(DockManager manager) { manager.EndUpdate(); } }
    internal sealed class InstanceHolder085 { internal static void Invoke(BarEditItem item, bool value) { item.AutoFillWidth = value; } }
    internal sealed class InstanceHolder103
    {
        internal static bool Exists(string path) { return File.Exists(path); }
        internal static bool Call(string path) { return File.Exists(path); }
    }
    internal sealed class InstanceHolder116 { internal static void Invoke(RepositoryItemZoomTrackBar properties, bool value) { properties.AllowUseMiddleValue = value; } }
    internal sealed class InstanceHolder1165 { internal static void Invoke(BackgroundWorker worker, bool value) { worker.WorkerSupportsCancellation = value; } }
    internal sealed class InstanceHolder1395 { internal static System.Collections.Generic.IEnumerable<Cell> Invoke(Range range) { return range.ExistingCells; } }
    internal sealed class InstanceHolder422 { internal static InputLanguage Call() { return InputLanguage.CurrentInputLanguage; } }
    internal sealed class InstanceHolder75 { internal static void Invoke(RepositoryItemZoomTrackBar properties, bool value) { properties.ReadOnly = value; } }
    internal sealed class MapleHolder { internal static SpreadsheetCommand Call(SpreadsheetControl control) { return control.CreateCommand(SpreadsheetCommandId.FileSave); } }
    internal sealed class MeadowHolder { internal static BarItem Invoke(RibbonBarItems items, int index) { return items[index]; } }
    internal sealed class MetricEmitter { internal static SpreadsheetSaveOptions Invoke(SpreadsheetControlOptions options) { return options.Save; } }
    internal sealed class ModifiedFlagGetter { internal static bool Invoke(SpreadsheetControl control) { return control.Modified; } }
    internal sealed class ModifiedFlagSetter { internal static void Invoke(SpreadsheetControl control, bool readOnly) { control.ReadOnly = readOnly; } }
    internal sealed class NotificationSender { internal static void Invoke(SpreadsheetBehaviorOptions options, DocumentCapability value) { options.CreateNew = value; } }
    internal sealed class PanelAccessor { internal static SplitterPanel Invoke(SplitContainerControl container) { return container.Panel1; } }
    internal sealed class RequestJournal { internal static void Invoke(BarEditItem item, int width) { item.Width = width; } }
    internal sealed class SaveCommandSource { internal static SpreadsheetCommand Call(SpreadsheetControl control) { return control.CreateCommand(SpreadsheetCommandId.FileSaveAs); } }
    internal sealed class SelfHolder136 { internal static SpreadsheetControlOptions Invoke(SpreadsheetControl control) { return control.Options; } }
    internal sealed class SelfHolder48 { internal static void Invoke(RepositoryItemZoomTrackBar properties, bool value) { properties.AllowFocused = value; } }
    internal sealed class SelfHolder64 { internal static void Invoke(SpreadsheetControl control, EventHandler handler) { control.SelectionChanged += handler; } }
    internal sealed class SelfHolder86 { internal static void Invoke(CultureInfo culture) { culture.ClearCachedData(); } }
    internal sealed class SelfHolder96 { internal static void Invoke(RepositoryItemZoomTrackBar properties, int value) { properties.Middle = value; } }
    internal sealed class Sentinel041 { internal static string Invoke(CultureInfo culture) { return culture.Name; } }
    internal sealed class Sentinel046 { internal static void Invoke(RepositoryItemZoomTrackBar properties, int value) { properties.Maximum = value; } }
    internal sealed class Sentinel091 { internal static void Invoke(SpreadsheetControl control, EventHandler handler) { control.DocumentLoaded += handler; } }
    internal sealed class SingletonHolder031 { internal static void Invoke(RepositoryItemZoomTrackBar properties, int value) { properties.ScrollThumbStyle = value; } }
    internal sealed class SingletonHolder048 { internal static double Invoke(Tuple<int, double, double> statistics) { return statistics.Item3; } }
    internal sealed class SingletonHolder094 { internal static void Invoke(Control control, int height) { control.Height = height; } }
    internal sealed class SingletonHolder135 { internal static void Invoke(DockPanel panel, DockVisibility visibility) { panel.Visibility = visibility; } }
    internal sealed class TrackBarFlagSetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, bool value) { properties.ShowLabels = value; } }
    internal sealed class TrackBarOptionSetter { internal static void Invoke(RepositoryItemZoomTrackBar properties, int value) { properties.LargeChange = value; } }
    internal sealed class TupleValueReader { internal static double Invoke(Tuple<int, double, double> statistics) { return statistics.Item2; } }
    internal sealed class ViewEventBinder { internal static void Invoke(SpreadsheetControl control, EventHandler handler) { control.ZoomChanged += handler; } }
}
