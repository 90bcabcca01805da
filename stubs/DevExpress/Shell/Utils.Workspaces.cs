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

    // Keeps named workspaces of its target control .
    public class WorkspaceManager
    {
        public WorkspaceManager() { Workspaces = new List<IWorkspace>(); }
        public Control TargetControl { get; set; }
        public DefaultBoolean SaveTargetControlSettings { get; set; }
        public List<IWorkspace> Workspaces { get; private set; }
        public event WorkspaceEventHandler WorkspaceSaved;
        public event WorkspaceEventHandler AfterApplyWorkspace;

        // Keeps the layout of the target's named controls (shown or not, width, height) under the name.
        public void CaptureWorkspace(string name)
        {
            System.Text.StringBuilder layout = new System.Text.StringBuilder();
            foreach (Control control in Descendants(TargetControl))
                if (!string.IsNullOrEmpty(control.Name))
                    layout.Append(control.Name).Append('|').Append(control.Visible ? 1 : 0).Append('|').Append(control.Width).Append('|').Append(control.Height).Append('\n');
            Workspaces.RemoveAll(w => w.Name == name);
            Workspace workspace = new Workspace(name, System.Text.Encoding.UTF8.GetBytes(layout.ToString()));
            Workspaces.Add(workspace);
            WorkspaceSaved?.Invoke(this, new WorkspaceEventArgs(workspace));
        }

        public void ApplyWorkspace(string name)
        {
            IWorkspace workspace = Workspaces.Find(w => w.Name == name);
            byte[] source = workspace == null ? null : workspace.Source as byte[];
            if (source == null || TargetControl == null) return;
            Dictionary<string, Control> controls = new Dictionary<string, Control>();
            foreach (Control control in Descendants(TargetControl))
                if (!string.IsNullOrEmpty(control.Name)) controls[control.Name] = control;
            foreach (string line in System.Text.Encoding.UTF8.GetString(source).Split('\n'))
            {
                string[] parts = line.Split('|');
                Control control;
                if (parts.Length != 4 || !controls.TryGetValue(parts[0], out control)) continue;
                control.Visible = parts[1] == "1";
                if (control.Dock == DockStyle.Left || control.Dock == DockStyle.Right) control.Width = int.Parse(parts[2]);
                if (control.Dock == DockStyle.Top || control.Dock == DockStyle.Bottom) control.Height = int.Parse(parts[3]);
            }
            AfterApplyWorkspace?.Invoke(this, new WorkspaceEventArgs(workspace));
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            if (parent == null) yield break;
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child)) yield return grandChild;
            }
        }
    }

    public delegate void WorkspaceEventHandler(object sender, WorkspaceEventArgs e);

    internal sealed class Workspace : IWorkspace
    {
        internal Workspace(string name, byte[] source) { Name = name; Source = source; }
        public string Name { get; }
        public string Path => null;
        public object Source { get; }
    }
}
