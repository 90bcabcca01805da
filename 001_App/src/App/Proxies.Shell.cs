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
	internal sealed class ApplicationMenuOption { internal static void Invoke(RibbonApplicationButtonOptions options, bool value) { options.Visible = value; } }
	internal sealed class BronzeCarrier { internal static BaseDocument Invoke(IEnumerator<BaseDocument> enumerator) { return enumerator.Current; } }
	internal sealed class CedarHolder { internal static Type Invoke(Control control) { return control.GetType(); } }
	internal sealed class ChannelHandler { internal static bool Invoke(DocumentProperties properties) { return properties.HideTab; } }
	internal sealed class ConstantHolder12 { internal static void Invoke(RibbonControl ribbon, DefaultBoolean value) { ribbon.ShowMoreCommandsButton = value; } }
	internal sealed class ConstantHolder20
	{
		internal static void Call(BackstageViewItem item, bool value) { item.Enabled = value; }
		internal static void Invoke(BackstageViewItem item, bool value) { item.Enabled = value; }
	}
	internal sealed class ConstantHolder40 { internal static void Invoke(DocumentProperties properties, DefaultBoolean value) { properties.AllowPin = value; } }
	internal sealed class ControlAssigner { internal static void Invoke(QueryControlEventArgs e, Control control) { e.Control = control; } }
	internal sealed class ControlVisibilitySetter { internal static void Invoke(Control control, bool visible) { control.Visible = visible; } }
	internal sealed class CountReader { internal static int Call(BaseDocumentCollection documents) { return documents.Count; } }
	internal sealed class DefaultHolder008 { internal static string Call(string format, object arg0, object arg1) { return string.Format(format, arg0, arg1); } }
	internal sealed class DisplayTextSetter { internal static void Invoke(CustomDisplayTextEventArgs e, string text) { e.DisplayText = text; } }
	internal sealed class DocumentOptionSetter2 { internal static void Invoke(DocumentProperties properties, DefaultBoolean value) { properties.AllowFloat = value; } }
	internal sealed class DocumentOptionSetter3 { internal static void Invoke(DocumentProperties properties, DefaultBoolean value) { properties.AllowActivate = value; } }
	internal sealed class DocumentRootAccess { internal static Control Invoke(BaseDocument document) { return document.Control; } }
	internal sealed class ElmHolder { internal static void Invoke(DocumentProperties properties, DefaultBoolean value) { properties.AllowDock = value; } }
	internal sealed class FellVault { internal static ApplicationFormSettings Invoke(ApplicationSettings settings) { return settings.ApplicationForm; } }
	internal sealed class FolderPathCombiner { internal static string Invoke(string first, string second, string third) { return Path.Combine(first, second, third); } }
	internal sealed class FormRibbonAccess { internal static RibbonControl Invoke(RibbonForm form) { return form.Ribbon; } }
	internal sealed class GinkgoCarrier { internal static void Invoke(RibbonControl ribbon, ShowPageHeadersMode value) { ribbon.ShowPageHeadersMode = value; } }
	internal sealed class HarborHolder { internal static bool Invoke(BaseDocument document) { return document.IsVisible; } }
	internal sealed class Holder0132 { internal static void Invoke(IMessageFilter filter) { Application.AddMessageFilter(filter); } }
	internal sealed class Holder032 { internal static string Invoke() { return Application.CompanyName; } }
	internal sealed class Holder0512 { internal static void Invoke(RibbonControl ribbon, BarAndDockingController controller) { ribbon.Controller = controller; } }
	internal sealed class Holder0602 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowPageHeadersInFormCaption = value; } }
	internal sealed class Holder066 { internal static BaseDocument Invoke(BaseView view) { return view.ActiveDocument; } }
	internal sealed class Holder0802 { internal static Control Invoke(WorkspaceManager workspaceManager) { return workspaceManager.TargetControl; } }
	internal sealed class Holder0812 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowCategoryInCaption = value; } }
	internal sealed class Holder091 { internal static string Call(string format, object arg0, object arg1, object arg2) { return string.Format(format, arg0, arg1, arg2); } }
	internal sealed class Holder0922 { internal static void Invoke(ApplicationFormSettings settings, int height) { settings.Height = height; } }
	internal sealed class Holder0942 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.DrawGroupCaptions = value; } }
	internal sealed class Holder103 { internal static void Invoke(RibbonApplicationButtonOptions options, object dropDownControl) { options.DropDownControl = dropDownControl; } }
	internal sealed class Holder109 { internal static bool Invoke(object first, object second) { return object.Equals(first, second); } }
	internal sealed class Holder1142 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowToolbarCustomizeItem = value; } internal static void Invoke(Control control, bool value) { control.AllowDrop = value; } }
	internal sealed class Holder116 { internal static void Invoke(EventHandler<DocumentEventArgs> handler, object sender, DocumentEventArgs e) { handler(sender, e); } }
	internal sealed class Holder1222 { internal static Control Get() { return new Panel(); } }
	internal sealed class InstanceHolder014 { internal static string Invoke(string first, string second, string third, string fourth) { return string.Concat(first, second, third, fourth); } }
	internal sealed class InstanceHolder0172 { internal static string Invoke(BarLocalizer localizer, BarString id) { return localizer.GetLocalizedString(id); } }
	internal sealed class InstanceHolder025
	{
		internal static BaseDocumentCollection Call(BaseView view) { return view.Documents; }
		internal static BaseDocumentCollection Invoke(BaseView view) { return view.Documents; }
	}
	internal sealed class InstanceHolder0262 { internal static bool Invoke(BaseDocument document) { return document.IsFloating; } }
	internal sealed class InstanceHolder0272 { internal static List<IWorkspace> Invoke(WorkspaceManager workspaceManager) { return workspaceManager.Workspaces; } }
	internal sealed class InstanceHolder028 { internal static int Invoke(LookAndFeelProgressEventArgs e) { return e.State; } }
	internal sealed class InstanceHolder0332 { internal static string Invoke(UserLookAndFeel lookAndFeel) { return lookAndFeel.SkinName; } }
	internal sealed class InstanceHolder0373 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowCustomization = value; } }
	internal sealed class InstanceHolder0382 { internal static void Invoke(ApplicationFormSettings settings, int width) { settings.Width = width; } }
	internal sealed class InstanceHolder04
	{
		internal static BaseView Call(DocumentManager manager) { return manager.View; }
		internal static BaseView Invoke(DocumentManager manager) { return manager.View; }
	}
	internal sealed class InstanceHolder044 { internal static DocumentProperties Invoke(BaseDocument document) { return document.Properties; } }
	internal sealed class InstanceHolder0622 { internal static void Invoke(DocumentProperties properties, DefaultBoolean value) { properties.AllowClose = value; } }
	internal sealed class InstanceHolder0773 { internal static void Invoke(RibbonControl ribbon) { ribbon.UnMergeRibbon(); } }
	internal sealed class InstanceHolder0804 { internal static AssemblyName Invoke(Assembly assembly) { return assembly.GetName(); } }
	internal sealed class InstanceHolder0822 { internal static string Invoke(Type type) { return type.FullName; } }
	internal sealed class InstanceHolder0852 { internal static void Invoke(UserLookAndFeel lookAndFeel) { lookAndFeel.ResetSkinMaskColors(); } }
	internal sealed class InstanceHolder089 { internal static RibbonControl Invoke(RibbonForm form) { return form.Ribbon; } internal static RibbonControl Invoke(Form form) { return ((RibbonForm)form).Ribbon; } }
	internal sealed class InstanceHolder090 { internal static void Invoke(ApplicationFormSettings settings, int left) { settings.Left = left; } }
	internal sealed class InstanceHolder0903 { internal static void Invoke(RibbonControl ribbon, RibbonControl child) { ribbon.MergeRibbon(child); } }
	internal sealed class InstanceHolder0913 { internal static IWorkspace Invoke(WorkspaceEventArgs e) { return e.Workspace; } }
	internal sealed class InstanceHolder0943 { internal static int Invoke(Control control) { return control.Left; } }
	internal sealed class InstanceHolder098 { internal static string Invoke(IWorkspace workspace) { return workspace.Name; } }
	internal sealed class InstanceHolder100 { internal static void Call(bool throwExceptionIfAlreadyClosed) { SplashScreenManager.CloseForm(throwExceptionIfAlreadyClosed); } }
	internal sealed class InstanceHolder1094 { internal static void Invoke(EventHandler<DeferredControlLoadEventArgs> handler, object sender, DeferredControlLoadEventArgs e) { handler(sender, e); } }
	internal sealed class InstanceHolder1135 { internal static bool Invoke(Control control) { return control.IsDisposed; } }
	internal sealed class InstanceHolder1145 { internal static bool Invoke(Control control) { return control.Enabled; } internal static bool Invoke(BackstageViewControl backstage) { return backstage.Visible; } }
	internal sealed class InstanceHolder1152 { internal static void Invoke(WorkspaceManager workspaceManager, string name) { workspaceManager.ApplyWorkspace(name); } }
	internal sealed class InstanceHolder1185 { internal static void Invoke(UserLookAndFeel lookAndFeel, Color maskColor, Color maskColor2) { lookAndFeel.SetSkinMaskColors(maskColor, maskColor2); } }
	internal sealed class InstanceHolder119
	{
		internal static void Call(BackstageViewItem item, bool value) { item.Visible = value; }
		internal static void Invoke(BackstageViewItem item, bool value) { item.Visible = value; }
	}
	internal sealed class InstanceHolder1216 { internal static DefaultBoolean Invoke(WorkspaceManager workspaceManager) { return workspaceManager.SaveTargetControlSettings; } }
	internal sealed class InstanceHolder129 { internal static void Invoke(WindowsFormsApplicationBase application, bool value) { application.EnableVisualStyles = value; } }
	internal sealed class InstanceHolder1382 { internal static int Invoke(Control control) { return control.Top; } }
	internal sealed class InstanceHolder1386
	{
		internal static void Call(DocumentGroupProperties properties, bool value) { properties.ShowTabHeader = value; }
		internal static void Invoke(DocumentGroupProperties properties, bool value) { properties.ShowTabHeader = value; }
	}
	internal sealed class InstanceHolder1392 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowSearchItem = value; } }
	internal sealed class InstanceHolder42 { internal static RibbonStatusBar Invoke(RibbonControl ribbon) { return ribbon.StatusBar; } }
	internal sealed class InstanceHolder44 { internal static object Invoke(BaseDocument document) { return document.Tag; } }
	internal sealed class InstanceHolder472 { internal static Color Invoke(UserLookAndFeel lookAndFeel) { return lookAndFeel.SkinMaskColor; } }
	internal sealed class InstanceHolder61 { internal static string Invoke(IWorkspace workspace) { return workspace.Path; } }
	internal sealed class InstanceHolder652 { internal static BarAndDockingController Invoke(RibbonControl ribbon) { return ribbon.Controller; } }
	internal sealed class InstanceHolder7 { internal static int Invoke(Control control) { return control.Height; } }
	internal sealed class InstanceHolder712 { internal static bool Call(Color first, Color second) { return first != second; } }
	internal sealed class InstanceHolder792 { internal static void Invoke(ApplicationFormSettings settings, int top) { settings.Top = top; } }
	internal sealed class InstanceHolder832
	{
		internal static void Call(BackstageViewItem item, BackstageViewItemEventHandler handler) { item.ItemClick += handler; }
		internal static void Invoke(BackstageViewItem item, BackstageViewItemEventHandler handler) { item.ItemClick += handler; }
	}
	internal sealed class InstanceHolder88 { internal static Assembly Call() { return Assembly.GetExecutingAssembly(); } }
	internal sealed class InstanceHolder9 { internal static void Invoke(RibbonControl ribbon, DefaultBoolean value) { ribbon.ShowExpandCollapseButton = value; } }
	internal sealed class InstanceHolder90
	{
		internal static DocumentGroupProperties Call(TabbedView view) { return view.DocumentGroupProperties; }
		internal static DocumentGroupProperties Invoke(TabbedView view) { return view.DocumentGroupProperties; }
	}
	internal sealed class InstanceHolder902
	{
		internal static WorkspaceManagementSettings Invoke(MainForm form) { return form.Shell.Settings.WorkspaceManagement; }
		internal static WorkspaceManagementSettings Invoke(TabbedView view) { return ((MainForm)view.Manager.ContainerControl).Shell.Settings.WorkspaceManagement; }
	}
	internal sealed class InstanceHolder94
	{
		internal static void Call(BackstageViewItem item, ItemHorizontalAlignment value) { item.CaptionHorizontalAlignment = value; }
		internal static void Invoke(BackstageViewItem item, ItemHorizontalAlignment value) { item.CaptionHorizontalAlignment = value; }
	}
	internal sealed class InstanceHolder95 { internal static void Invoke(BaseDocument document, Size size) { document.FloatSize = size; } }
	internal sealed class KaleCarrier { internal static RibbonApplicationButtonOptions Invoke(RibbonControl ribbon) { return ribbon.OptionsApplicationButton; } }
	internal sealed class KyaniteCarrier { internal static BarLocalizer Call() { return BarLocalizer.Active; } }
	internal sealed class LedgerInvoker
	{
		internal static void Call(BackstageViewItem item, bool value) { item.BeginGroup = value; }
		internal static void Invoke(BackstageViewItem item, bool value) { item.BeginGroup = value; }
	}
	internal sealed class MajorVersionReader { internal static int Invoke(Version version) { return version.Major; } }
	internal sealed class MetricCodec { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowMinimizeRibbon = value; } }
	internal sealed class MetricInvoker { internal static void Invoke(RibbonControl ribbon, RibbonMdiMergeStyle value) { ribbon.MdiMergeStyle = value; } }
	internal sealed class PyriteCarrier { internal static Color Call(ref Color? value) { return value.Value; } }
	internal sealed class RequestCache { internal static Color Invoke(UserLookAndFeel lookAndFeel) { return lookAndFeel.SkinMaskColor2; } }
	internal sealed class RequestRouter { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AutoSizeItems = value; } }
	internal sealed class RibbonOption11 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowFullScreenButton = value; } }
	internal sealed class RibbonOption12 { internal static void Invoke(RibbonControl ribbon, DefaultBoolean value) { ribbon.ShowDisplayOptionsMenuButton = value; } }
	internal sealed class RibbonOption20 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowTouchUISelectorInQAT = value; } }
	internal sealed class RibbonOption22 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowHtmlText = value; } }
	internal sealed class RibbonOption3 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowQatLocationSelector = value; } }
	internal sealed class RibbonOption6 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.ShowItemCaptionsInQAT = value; } }
	internal sealed class RibbonOption8 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowTrimPageText = value; } }
	internal sealed class SelfHolder09 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowKeyTips = value; } }
	internal sealed class SelfHolder104 { internal static FormWindowState Invoke(Form form) { return form.WindowState; } }
	internal sealed class SelfHolder113 { internal static void Invoke(ApplicationFormSettings settings, FormWindowState state) { settings.WindowState = state; } }
	internal sealed class Sentinel034 { internal static bool Call(string value) { return string.IsNullOrWhiteSpace(value); } }
	internal sealed class Sentinel093 { internal static void Invoke() { SkinManager.EnableFormSkins(); } }
	internal sealed class Sentinel099 { internal static string Invoke() { return Application.ProductName; } }
	internal sealed class SessionBuilder { internal static void Invoke(WorkspaceManager workspaceManager, DefaultBoolean value) { workspaceManager.SaveTargetControlSettings = value; } }
	internal sealed class SessionCodec { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowMdiChildButtons = value; } }
	internal sealed class SessionFilter { internal static void Invoke(RibbonControl ribbon, DefaultBoolean value) { ribbon.ShowItemCaptionsInPageHeader = value; } }
    internal sealed class SharedHolder142
    {
        internal static Type Invoke(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); } internal static Type Call(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
        internal static Type Run(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
            internal static Type Get(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
    }
	internal sealed class ShellFormAccess { internal static RibbonControl Invoke(TabbedView view) { return ((RibbonForm)view.Manager.ContainerControl).Ribbon; } }
	internal sealed class ShutdownHook { internal static void Call(IDisposable shell) { shell.Dispose(); } }
	internal sealed class SingletonHolder004 { internal static Control Invoke(QueryControlEventArgs e) { return e.Control; } }
	internal sealed class SingletonHolder006 { internal static void Invoke(RibbonControl ribbon, bool value) { ribbon.AllowGlyphSkinning = value; } }
	internal sealed class SingletonHolder025 { internal static string Call(string format, object arg0) { return string.Format(format, arg0); } }
	internal sealed class SingletonHolder046 { internal static bool Call(string first, string second) { return string.Equals(first, second); } }
	internal sealed class SingletonHolder081 { internal static bool Call(ref Color? value) { return value.HasValue; } }
	internal sealed class SingletonHolder085 { internal static BackstageViewButtonItem Call() { return new BackstageViewButtonItem(); } }
	internal sealed class SingletonHolder097 { internal static IEnumerator<BaseDocument> Invoke(BaseDocumentCollection documents) { return documents.GetEnumerator(); } }
	internal sealed class SingletonHolder115 { internal static BaseDocument Invoke(DocumentEventArgs e) { return e.Document; } }
	internal sealed class SingletonHolder116 { internal static void Invoke(RibbonApplicationButtonOptions options, bool value) { options.AllowDropDown = value; } }
	internal sealed class SingletonHolder140
	{
		internal static Form Get(WindowsFormsApplicationBase application) { return application.MainForm; }
		internal static Form GetForm(WindowsFormsApplicationBase application) { return application.MainForm; }
		internal static Form Invoke(WindowsFormsApplicationBase application) { return application.MainForm; }
	}
	internal sealed class SplashManagerFactory { internal static SplashScreenManager Invoke(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut) { return new SplashScreenManager(parentForm, formType, useFadeIn, useFadeOut); } }
	internal sealed class TargetControlSetter { internal static void Invoke(WorkspaceManager workspaceManager, Control control) { workspaceManager.TargetControl = control; } }
	internal sealed class UplandVault
	{
		internal static void Call(BackstageViewItem item, string caption) { item.Caption = caption; }
		internal static void Invoke(BackstageViewItem item, string caption) { item.Caption = caption; }
	}
}
