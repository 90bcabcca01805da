using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Microsoft.VisualBasic.ApplicationServices;
using SimpleFramework.Classes.Settings;
namespace App
{
	// The shell's proxies (ApplicationShell's partial files).
	internal sealed class RibbonApplicationButtonOptionsVisibleSetter { internal static void Invoke(RibbonApplicationButtonOptions options, bool value) { options.Visible = value; } }
	internal sealed class BaseDocumentIEnumeratorCurrentGetter { internal static BaseDocument Invoke(IEnumerator<BaseDocument> enumerator) { return enumerator.Current; } }
	internal sealed class ControlGetType { internal static Type Invoke(Control control) { return control.GetType(); } }
	internal sealed class DocumentPropertiesHideTabGetter { internal static bool Invoke(DocumentProperties properties) { return properties.HideTab; } }
	internal sealed class RibbonControlShowMoreCommandsButtonSetter { internal static void Invoke(RibbonControl ribbon, DefaultBoolean value) { ribbon.ShowMoreCommandsButton = value; } }
	internal sealed class BackstageViewItemEnabledSetter
	{
		internal static void Call(BackstageViewItem item, bool value) { item.Enabled = value; }
		internal static void Invoke(BackstageViewItem item, bool value) { item.Enabled = value; }
	}
	internal sealed class DocumentPropertiesAllowPinSetter { internal static void Invoke(DocumentProperties properties, DefaultBoolean value) { properties.AllowPin = value; } }
	internal sealed class QueryControlEventArgsControlSetter { internal static void Invoke(QueryControlEventArgs e, Control control) { e.Control = control; } }
	internal sealed class ControlVisibleSetter { internal static void Invoke(Control control, bool visible) { control.Visible = visible; } }
	internal sealed class BaseDocumentCollectionCountGetter { internal static int Call(BaseDocumentCollection documents) { return documents.Count; } }
	internal sealed class FormatString
	{
	    internal static string Call(string format, object arg0, object arg1) { return string.Format(format, arg0, arg1); }
	    internal static string Call(string format, object arg0, object arg1, object arg2) { return string.Format(format, arg0, arg1, arg2); }
	    internal static string Call(string format, object arg0) { return string.Format(format, arg0); }
	}
	internal sealed class CustomDisplayTextEventArgsDisplayTextSetter { internal static void Invoke(CustomDisplayTextEventArgs e, string text) { e.DisplayText = text; } }
	internal sealed class DocumentPropertiesAllowFloatSetter { internal static void Invoke(DocumentProperties properties, DefaultBoolean value) { properties.AllowFloat = value; } }
	internal sealed class DocumentPropertiesAllowActivateSetter { internal static void Invoke(DocumentProperties properties, DefaultBoolean value) { properties.AllowActivate = value; } }
	internal sealed class BaseDocumentControlGetter { internal static Control Invoke(BaseDocument document) { return document.Control; } }
	internal sealed class DocumentPropertiesAllowDockSetter { internal static void Invoke(DocumentProperties properties, DefaultBoolean value) { properties.AllowDock = value; } }
	internal sealed class ApplicationSettingsApplicationFormGetter { internal static ApplicationFormSettings Invoke(ApplicationSettings settings) { return settings.ApplicationForm; } }
	internal sealed class PathCombine { internal static string Invoke(string first, string second, string third) { return Path.Combine(first, second, third); } }
	internal sealed class RibbonFormRibbonGetter { internal static RibbonControl Invoke(RibbonForm form) { return form.Ribbon; } }
	internal sealed class RibbonControlShowPageHeadersModeSetter { internal static void Invoke(RibbonControl ribbon, ShowPageHeadersMode value) { ribbon.ShowPageHeadersMode = value; } }
	internal sealed class BaseDocumentIsVisibleGetter { internal static bool Invoke(BaseDocument document) { return document.IsVisible; } }
	internal sealed class ApplicationAddMessageFilter { internal static void Invoke(IMessageFilter filter) { Application.AddMessageFilter(filter); } }
	internal sealed class ApplicationCompanyNameGetter { internal static string Invoke() { return Application.CompanyName; } }
	internal sealed class RibbonControlControllerSetter { internal static void Invoke(RibbonControl ribbon, BarAndDockingController controller) { ribbon.Controller = controller; } }
	internal sealed class RibbonControlShowPageHeadersInFormCaptionSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowPageHeadersInFormCaption = value; } }
	internal sealed class BaseViewActiveDocumentGetter { internal static BaseDocument Invoke(BaseView view) { return view.ActiveDocument; } }
	internal sealed class WorkspaceManagerTargetControlGetter { internal static Control Invoke(WorkspaceManager workspaceManager) { return workspaceManager.TargetControl; } }
	internal sealed class RibbonControlShowCategoryInCaptionSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowCategoryInCaption = value; } }
	internal sealed class ApplicationFormSettingsHeightSetter { internal static void Invoke(ApplicationFormSettings settings, int height) { settings.Height = height; } }
	internal sealed class RibbonControlDrawGroupCaptionsSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.DrawGroupCaptions = value; } }
	internal sealed class RibbonApplicationButtonOptionsDropDownControlSetter { internal static void Invoke(RibbonApplicationButtonOptions options, object dropDownControl) { options.DropDownControl = dropDownControl; } }
	internal sealed class ObjectEquals { internal static bool Invoke(object first, object second) { return object.Equals(first, second); } }
	internal sealed class ToolbarCustomizeItemOrAllowDropSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowToolbarCustomizeItem = value; } internal static void Invoke(Control control, bool value) { control.AllowDrop = value; } }
	internal sealed class DocumentEventInvoker { internal static void Invoke(EventHandler<DocumentEventArgs> handler, object sender, DocumentEventArgs e) { handler(sender, e); } }
	internal sealed class PanelFactory { internal static Control Get() { return new Panel(); } }
	internal sealed class StringConcat { internal static string Invoke(string first, string second, string third, string fourth) { return string.Concat(first, second, third, fourth); } }
	internal sealed class BarLocalizerGetLocalizedString { internal static string Invoke(BarLocalizer localizer, BarString id) { return localizer.GetLocalizedString(id); } }
	internal sealed class BaseViewDocumentsGetter
	{
		internal static BaseDocumentCollection Call(BaseView view) { return view.Documents; }
		internal static BaseDocumentCollection Invoke(BaseView view) { return view.Documents; }
	}
	internal sealed class WorkspaceManagerWorkspacesGetter { internal static List<IWorkspace> Invoke(WorkspaceManager workspaceManager) { return workspaceManager.Workspaces; } }
	internal sealed class LookAndFeelProgressEventArgsStateGetter { internal static int Invoke(LookAndFeelProgressEventArgs e) { return e.State; } }
	internal sealed class UserLookAndFeelSkinNameGetter { internal static string Invoke(UserLookAndFeel lookAndFeel) { return lookAndFeel.SkinName; } }
	internal sealed class RibbonControlAllowCustomizationSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowCustomization = value; } }
	internal sealed class ApplicationFormSettingsWidthSetter { internal static void Invoke(ApplicationFormSettings settings, int width) { settings.Width = width; } }
	internal sealed class DocumentManagerViewGetter
	{
		internal static BaseView Call(DocumentManager manager) { return manager.View; }
		internal static BaseView Invoke(DocumentManager manager) { return manager.View; }
	}
	internal sealed class BaseDocumentPropertiesGetter { internal static DocumentProperties Invoke(BaseDocument document) { return document.Properties; } }
	internal sealed class DocumentPropertiesAllowCloseSetter { internal static void Invoke(DocumentProperties properties, DefaultBoolean value) { properties.AllowClose = value; } }
	internal sealed class RibbonControlUnMergeRibbon { internal static void Invoke(RibbonControl ribbon) { ribbon.UnMergeRibbon(); } }
	internal sealed class AssemblyGetName { internal static AssemblyName Invoke(Assembly assembly) { return assembly.GetName(); } }
	internal sealed class TypeFullNameGetter { internal static string Invoke(Type type) { return type.FullName; } }
	internal sealed class UserLookAndFeelResetSkinMaskColors { internal static void Invoke(UserLookAndFeel lookAndFeel) { lookAndFeel.ResetSkinMaskColors(); } }
	internal sealed class FormRibbonGetter { internal static RibbonControl Invoke(RibbonForm form) { return form.Ribbon; } internal static RibbonControl Invoke(Form form) { return ((RibbonForm)form).Ribbon; } }
	internal sealed class ApplicationFormSettingsLeftSetter { internal static void Invoke(ApplicationFormSettings settings, int left) { settings.Left = left; } }
	internal sealed class RibbonControlMergeRibbon { internal static void Invoke(RibbonControl ribbon, RibbonControl child) { ribbon.MergeRibbon(child); } }
	internal sealed class WorkspaceEventArgsWorkspaceGetter { internal static IWorkspace Invoke(WorkspaceEventArgs e) { return e.Workspace; } }
	internal sealed class ControlLeftGetter { internal static int Invoke(Control control) { return control.Left; } }
	internal sealed class IWorkspaceNameGetter { internal static string Invoke(IWorkspace workspace) { return workspace.Name; } }
	internal sealed class SplashScreenManagerCloseForm { internal static void Call(bool throwExceptionIfAlreadyClosed) { SplashScreenManager.CloseForm(throwExceptionIfAlreadyClosed); } }
	internal sealed class DeferredControlLoadInvoker { internal static void Invoke(EventHandler<DeferredControlLoadEventArgs> handler, object sender, DeferredControlLoadEventArgs e) { handler(sender, e); } }
	internal sealed class ControlIsDisposedGetter { internal static bool Invoke(Control control) { return control.IsDisposed; } }
	internal sealed class EnabledOrVisibleReader { internal static bool Invoke(Control control) { return control.Enabled; } internal static bool Invoke(BackstageViewControl backstage) { return backstage.Visible; } }
	internal sealed class WorkspaceManagerApplyWorkspace { internal static void Invoke(WorkspaceManager workspaceManager, string name) { workspaceManager.ApplyWorkspace(name); } }
	internal sealed class UserLookAndFeelSetSkinMaskColors { internal static void Invoke(UserLookAndFeel lookAndFeel, Color maskColor, Color maskColor2) { lookAndFeel.SetSkinMaskColors(maskColor, maskColor2); } }
	internal sealed class BackstageViewItemVisibleSetter
	{
		internal static void Call(BackstageViewItem item, bool value) { item.Visible = value; }
		internal static void Invoke(BackstageViewItem item, bool value) { item.Visible = value; }
	}
	internal sealed class WorkspaceManagerSaveTargetControlSettingsGetter { internal static DefaultBoolean Invoke(WorkspaceManager workspaceManager) { return workspaceManager.SaveTargetControlSettings; } }
	internal sealed class WindowsFormsApplicationBaseEnableVisualStylesSetter { internal static void Invoke(WindowsFormsApplicationBase application, bool value) { application.EnableVisualStyles = value; } }
	internal sealed class ControlTopGetter { internal static int Invoke(Control control) { return control.Top; } }
	internal sealed class DocumentGroupPropertiesShowTabHeaderSetter
	{
		internal static void Call(DocumentGroupProperties properties, bool value) { properties.ShowTabHeader = value; }
		internal static void Invoke(DocumentGroupProperties properties, bool value) { properties.ShowTabHeader = value; }
	}
	internal sealed class RibbonControlShowSearchItemSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowSearchItem = value; } }
	internal sealed class RibbonControlStatusBarGetter { internal static RibbonStatusBar Invoke(RibbonControl ribbon) { return ribbon.StatusBar; } }
	internal sealed class BaseDocumentTagGetter { internal static object Invoke(BaseDocument document) { return document.Tag; } }
	internal sealed class UserLookAndFeelSkinMaskColorGetter { internal static Color Invoke(UserLookAndFeel lookAndFeel) { return lookAndFeel.SkinMaskColor; } }
	internal sealed class IWorkspacePathGetter { internal static string Invoke(IWorkspace workspace) { return workspace.Path; } }
	internal sealed class RibbonControlControllerGetter { internal static BarAndDockingController Invoke(RibbonControl ribbon) { return ribbon.Controller; } }
	internal sealed class ControlHeightGetter { internal static int Invoke(Control control) { return control.Height; } }
	internal sealed class ColorInequality { internal static bool Call(Color first, Color second) { return first != second; } }
	internal sealed class ApplicationFormSettingsTopSetter { internal static void Invoke(ApplicationFormSettings settings, int top) { settings.Top = top; } }
	internal sealed class BackstageViewItemItemClickSubscriber
	{
		internal static void Call(BackstageViewItem item, BackstageViewItemEventHandler handler) { item.ItemClick += handler; }
		internal static void Invoke(BackstageViewItem item, BackstageViewItemEventHandler handler) { item.ItemClick += handler; }
	}
	internal sealed class AssemblyGetExecutingAssembly { internal static Assembly Call() { return Assembly.GetExecutingAssembly(); } }
	internal sealed class RibbonControlShowExpandCollapseButtonSetter { internal static void Invoke(RibbonControl ribbon, DefaultBoolean value) { ribbon.ShowExpandCollapseButton = value; } }
	internal sealed class TabbedViewDocumentGroupPropertiesGetter
	{
		internal static DocumentGroupProperties Call(TabbedView view) { return view.DocumentGroupProperties; }
		internal static DocumentGroupProperties Invoke(TabbedView view) { return view.DocumentGroupProperties; }
	}
	internal sealed class WorkspaceManagementSettingsReader
	{
		internal static WorkspaceManagementSettings Invoke(MainForm form) { return form.Shell.Settings.WorkspaceManagement; }
		internal static WorkspaceManagementSettings Invoke(TabbedView view) { return ((MainForm)view.Manager.ContainerControl).Shell.Settings.WorkspaceManagement; }
	}
	internal sealed class BackstageViewItemCaptionHorizontalAlignmentSetter
	{
		internal static void Call(BackstageViewItem item, ItemHorizontalAlignment value) { item.CaptionHorizontalAlignment = value; }
		internal static void Invoke(BackstageViewItem item, ItemHorizontalAlignment value) { item.CaptionHorizontalAlignment = value; }
	}
	internal sealed class BaseDocumentFloatSizeSetter { internal static void Invoke(BaseDocument document, Size size) { document.FloatSize = size; } }
	internal sealed class RibbonControlOptionsApplicationButtonGetter { internal static RibbonApplicationButtonOptions Invoke(RibbonControl ribbon) { return ribbon.OptionsApplicationButton; } }
	internal sealed class BarLocalizerActiveGetter { internal static BarLocalizer Call() { return BarLocalizer.Active; } }
	internal sealed class BackstageViewItemBeginGroupSetter
	{
		internal static void Call(BackstageViewItem item, bool value) { item.BeginGroup = value; }
		internal static void Invoke(BackstageViewItem item, bool value) { item.BeginGroup = value; }
	}
	internal sealed class VersionMajorGetter { internal static int Invoke(Version version) { return version.Major; } }
	internal sealed class RibbonControlAllowMinimizeRibbonSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowMinimizeRibbon = value; } }
	internal sealed class RibbonControlMdiMergeStyleSetter { internal static void Invoke(RibbonControl ribbon, RibbonMdiMergeStyle value) { ribbon.MdiMergeStyle = value; } }
	internal sealed class NullableColorValueGetter { internal static Color Call(ref Color? value) { return value.Value; } }
	internal sealed class UserLookAndFeelSkinMaskColor2Getter { internal static Color Invoke(UserLookAndFeel lookAndFeel) { return lookAndFeel.SkinMaskColor2; } }
	internal sealed class RibbonControlAutoSizeItemsSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AutoSizeItems = value; } }
	internal sealed class RibbonControlShowFullScreenButtonSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowFullScreenButton = value; } }
	internal sealed class RibbonControlShowDisplayOptionsMenuButtonSetter { internal static void Invoke(RibbonControl ribbon, DefaultBoolean value) { ribbon.ShowDisplayOptionsMenuButton = value; } }
	internal sealed class RibbonControlShowTouchUISelectorInQATSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowTouchUISelectorInQAT = value; } }
	internal sealed class RibbonControlAllowHtmlTextSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowHtmlText = value; } }
	internal sealed class RibbonControlShowQatLocationSelectorSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowQatLocationSelector = value; } }
	internal sealed class RibbonControlShowItemCaptionsInQATSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowItemCaptionsInQAT = value; } }
	internal sealed class RibbonControlAllowTrimPageTextSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowTrimPageText = value; } }
	internal sealed class RibbonControlAllowKeyTipsSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowKeyTips = value; } }
	internal sealed class FormWindowStateGetter { internal static FormWindowState Invoke(Form form) { return form.WindowState; } }
	internal sealed class ApplicationFormSettingsWindowStateSetter { internal static void Invoke(ApplicationFormSettings settings, FormWindowState state) { settings.WindowState = state; } }
	internal sealed class StringIsNullOrWhiteSpace { internal static bool Call(string value) { return string.IsNullOrWhiteSpace(value); } }
	internal sealed class SkinManagerEnableFormSkins { internal static void Invoke() { SkinManager.EnableFormSkins(); } }
	internal sealed class ApplicationProductNameGetter { internal static string Invoke() { return Application.ProductName; } }
	internal sealed class WorkspaceManagerSaveTargetControlSettingsSetter { internal static void Invoke(WorkspaceManager workspaceManager, DefaultBoolean value) { workspaceManager.SaveTargetControlSettings = value; } }
	internal sealed class RibbonControlAllowMdiChildButtonsSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowMdiChildButtons = value; } }
	internal sealed class RibbonControlShowItemCaptionsInPageHeaderSetter { internal static void Invoke(RibbonControl ribbon, DefaultBoolean value) { ribbon.ShowItemCaptionsInPageHeader = value; } }
    internal sealed class TypeGetTypeFromHandle
    {
        internal static Type Invoke(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); } internal static Type Call(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
        internal static Type Run(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
            internal static Type Get(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
    }
	internal sealed class TabbedViewRibbonGetter { internal static RibbonControl Invoke(TabbedView view) { return ((RibbonForm)view.Manager.ContainerControl).Ribbon; } }
	internal sealed class IDisposableDispose { internal static void Call(IDisposable shell) { shell.Dispose(); } }
	internal sealed class QueryControlEventArgsControlGetter { internal static Control Invoke(QueryControlEventArgs e) { return e.Control; } }
	internal sealed class RibbonControlAllowGlyphSkinningSetter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowGlyphSkinning = value; } }
	internal sealed class StringEquals { internal static bool Call(string first, string second) { return string.Equals(first, second); } }
	internal sealed class NullableColorHasValueGetter { internal static bool Call(ref Color? value) { return value.HasValue; } }
	internal sealed class BackstageViewButtonItemFactory { internal static BackstageViewButtonItem Call() { return new BackstageViewButtonItem(); } }
	internal sealed class BaseDocumentCollectionGetEnumerator { internal static IEnumerator<BaseDocument> Invoke(BaseDocumentCollection documents) { return documents.GetEnumerator(); } }
	internal sealed class DocumentEventArgsDocumentGetter { internal static BaseDocument Invoke(DocumentEventArgs e) { return e.Document; } }
	internal sealed class RibbonApplicationButtonOptionsAllowDropDownSetter { internal static void Invoke(RibbonApplicationButtonOptions options, bool value) { options.AllowDropDown = value; } }
	internal sealed class WindowsFormsApplicationBaseMainFormGetter
	{
		internal static Form Get(WindowsFormsApplicationBase application) { return application.MainForm; }
		internal static Form GetForm(WindowsFormsApplicationBase application) { return application.MainForm; }
		internal static Form Invoke(WindowsFormsApplicationBase application) { return application.MainForm; }
	}
	internal sealed class WorkspaceManagerTargetControlSetter { internal static void Invoke(WorkspaceManager workspaceManager, Control control) { workspaceManager.TargetControl = control; } }
	internal sealed class BackstageViewItemCaptionSetter
	{
		internal static void Call(BackstageViewItem item, string caption) { item.Caption = caption; }
		internal static void Invoke(BackstageViewItem item, string caption) { item.Caption = caption; }
	}
}
