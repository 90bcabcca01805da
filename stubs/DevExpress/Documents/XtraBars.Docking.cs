// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// Dock panels: panels docked to a side of their parent, shown or hidden through Visibility.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide
    }

    public class DockManager : Component
    {
        private int updateLevel;

        public ContainerControl Form { get; set; }

        public void BeginUpdate()
        {
            if (updateLevel++ == 0 && Form != null) Form.SuspendLayout();
        }

        public void EndUpdate()
        {
            if (--updateLevel == 0 && Form != null) Form.ResumeLayout(true);
        }
    }

    // A panel with its caption on top; Hidden and AutoHide take it out of view.
    public class DockPanel : Panel
    {
        private readonly Label caption = new Label();
        private DockVisibility visibility;

        public DockPanel()
        {
            caption.Dock = DockStyle.Top;
            caption.Height = 22;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.BackColor = SystemColors.ControlDark;
            caption.ForeColor = SystemColors.ControlLightLight;
            Controls.Add(caption);
            Width = 220;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public override string Text
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        public ControlContainer ControlContainer { get; private set; }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Visible = value == DockVisibility.Visible; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ControlContainer container = e.Control as ControlContainer;
            if (container != null)
            {
                ControlContainer = container;
                container.Dock = DockStyle.Fill;
                container.BringToFront();
            }
        }
    }

    public class ControlContainer : Panel
    {
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum DocumentManagerStringId
    {
        Workspaces
    }

    public static class DocumentManagerLocalizer
    {
        public static string GetString(DocumentManagerStringId id)
        {
            switch (id)
            {
                case DocumentManagerStringId.Workspaces: return "Workspaces";
                default: return id.ToString();
            }
        }
    }
}
