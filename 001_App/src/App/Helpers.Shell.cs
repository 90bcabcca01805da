using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using SimpleFramework.Classes.Settings;
namespace App
{
	internal static class RibbonHostTryCasts { internal static IRibbonHost TryCast(object value) { return value as IRibbonHost; } }
	internal static class DocumentTryCasts { internal static Document TryCast(BaseDocument value) { return value as Document; } }
	internal static class JobStateCaster { internal static IJobState TryCastToJobState(object value) { return value as IJobState; } }
	internal static class MainFormTryCasts { internal static MainForm TryCast(Form value) { return value as MainForm; } }
	internal static class UserLookAndFeelTryCasts { internal static UserLookAndFeel TryCast(object value) { return value as UserLookAndFeel; } }
	internal static class WorkspaceEventArgsCast { internal static WorkspaceEventArgs AsWorkspaceEventArgs(EventArgs value) { return value as WorkspaceEventArgs; } }
	internal static class DemoWaitFormTypeHandleProvider { internal static RuntimeTypeHandle GetTypeHandle() { return typeof(DemoWaitForm).TypeHandle; } }
	internal sealed class JobStateHolder { internal static IJobState Payload; }
	internal sealed class RibbonHostHolder { internal static IRibbonHost Provider; }
}
