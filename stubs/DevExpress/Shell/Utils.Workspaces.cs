// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class WorkspaceEventArgs : EventArgs
    {
        public WorkspaceEventArgs(IWorkspace workspace) { Workspace = workspace; }
        public IWorkspace Workspace { get; private set; }
    }

    // Keeps named workspaces of its target control (the stand-in stores names only).
    public class WorkspaceManager
    {
        public WorkspaceManager() { Workspaces = new List<IWorkspace>(); }
        public Control TargetControl { get; set; }
        public DefaultBoolean SaveTargetControlSettings { get; set; }
        public List<IWorkspace> Workspaces { get; private set; }
        public void ApplyWorkspace(string name) { }
    }
}
