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
	internal static class ActionItemTryCasts { internal static IRibbonHost TryCast(object value) { return value as IRibbonHost; } }
	internal static class DocumentTryCasts { internal static Document TryCast(BaseDocument value) { return value as Document; } }
	internal static class FilterNodeCaster { internal static IJobState TryCastToFilterNode(object value) { return value as IJobState; } }
	internal static class TileHandlerTryCasts { internal static MainForm TryCast(Form value) { return value as MainForm; } }
	internal static class UserLookAndFeelTryCasts { internal static UserLookAndFeel TryCast(object value) { return value as UserLookAndFeel; } }
	internal static class WorkspaceEventArgsCast { internal static WorkspaceEventArgs AsWorkspaceEventArgs(EventArgs value) { return value as WorkspaceEventArgs; } }
	internal static class DemoWaitFormTypeHandleProvider { internal static RuntimeTypeHandle GetTypeHandle() { return typeof(DemoWaitForm).TypeHandle; } }
	internal sealed class JobStateHolder { internal static IJobState Payload; }
	internal sealed class RibbonHostHolder { internal static IRibbonHost Provider; }
	// The workspace names of a document type, under the names the shell uses.
	internal static class WorkspaceNames
	{
		internal static string GetWorkspaceName(this WorkspaceManagementSettings settings, string type) { return settings.GetActiveWorkspace(type); }
		internal static void SetWorkspace(this WorkspaceManagementSettings settings, string type, string workspaceName) { settings.SetActiveWorkspace(type, workspaceName); }
		internal static void ClearWorkspace(this WorkspaceManagementSettings settings, string type, List<IWorkspace> workspaces) { settings.SetGroupWorkspaces(type, workspaces); }
	}
}
