// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// Bar items of the workbook tab: the editor item (the status bar's zoom slider), button groups, sub-menus and the
// Workspaces menu.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    // An item that shows an editor: a track bar for a RepositoryItemZoomTrackBar.
    public class BarEditItem : BarItem
    {
        private object editValue;

        public event EventHandler EditValueChanged;

        public RepositoryItemZoomTrackBar Edit { get; set; }

        public int Width { get; set; } = 100;

        public bool AutoFillWidth { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnChanged();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override Control CreateControl()
        {
            TrackBar bar = new TrackBar();
            bar.AutoSize = false;
            bar.TickStyle = TickStyle.None;
            bar.Height = 24;
            bar.ValueChanged += delegate { if (bar.Tag == null) EditValue = bar.Value; };
            return bar;
        }

        internal override void UpdateControl(Control control)
        {
            TrackBar bar = control as TrackBar;
            control.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            if (bar == null || Edit == null) return;
            bar.Tag = this;
            bar.Width = Width;
            bar.Minimum = Edit.Minimum;
            bar.Maximum = Math.Max(Edit.Minimum, Edit.Maximum);
            bar.SmallChange = Math.Max(1, Edit.SmallChange);
            bar.LargeChange = Math.Max(1, Edit.LargeChange);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Convert.ToInt32(EditValue ?? bar.Minimum)));
            bar.Tag = null;
        }
    }

    public class BarButtonGroup : BarItem
    {
    }

    public class BarSubItem : BarItem
    {
    }

    public enum WorspacesSortMode
    {
        Default,
        MostRecentlyUsed
    }

    // The Workspaces menu: save the layout of the manager's target under a name, apply a saved one.
    public class BarWorkspaceMenuItem : BarItem
    {
        public Image LargeGlyph { get; set; }

        public bool CenterImageIndexInDockedPopup { get; set; }

        public WorspacesSortMode SortMode { get; set; }

        public WorkspaceManager WorkspaceManager { get; set; }

        internal override void OnClick(BarItemLink link)
        {
            base.OnClick(link);
            WorkspaceManager manager = WorkspaceManager;
            if (manager == null) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Save Workspace As...", null, delegate
            {
                string name = WorkspaceNamePrompt.Ask(Caption);
                if (!string.IsNullOrEmpty(name)) manager.CaptureWorkspace(name);
            });
            if (manager.Workspaces.Count > 0)
                menu.Items.Add(new ToolStripSeparator());
            foreach (IWorkspace workspace in manager.Workspaces)
            {
                string name = workspace.Name;
                menu.Items.Add(name, null, delegate { manager.ApplyWorkspace(name); });
            }
            menu.Show(Cursor.Position);
        }
    }

    internal static class WorkspaceNamePrompt
    {
        internal static string Ask(string caption)
        {
            using (Form form = new Form())
            {
                TextBox box = new TextBox { Dock = DockStyle.Top };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Text = caption;
                form.ClientSize = new Size(260, 60);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.Add(box);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                return form.ShowDialog() == DialogResult.OK ? box.Text.Trim() : null;
            }
        }
    }
}

namespace DevExpress.XtraBars.Commands
{
    public class CommandBarGalleryDropDown : System.ComponentModel.Component
    {
    }
}
