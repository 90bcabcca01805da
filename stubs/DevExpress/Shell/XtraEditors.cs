// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        public static Font DefaultFont { get; set; }
    }

    public class RepositoryItemProgressBar
    {
        private readonly ProgressBarControl owner;

        internal RepositoryItemProgressBar(ProgressBarControl owner)
        {
            this.owner = owner;
            Maximum = 100;
        }

        public bool ShowTitle { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public bool AllowFocused { get; set; }
        public bool AllowMouseWheel { get; set; }
        public ProgressKind ProgressKind { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public bool PercentView { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
    }

    // A bar filled to Position between Minimum and Maximum, with its title (CustomDisplayText may change it).
    public class ProgressBarControl : Control
    {
        private int position;

        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public event CustomDisplayTextEventHandler CustomDisplayText;

        public RepositoryItemProgressBar Properties { get; private set; }

        public int Position
        {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = ClientRectangle;
            e.Graphics.FillRectangle(SystemBrushes.Window, bounds);
            int range = Math.Max(1, Properties.Maximum - Properties.Minimum);
            int filled = bounds.Width * Math.Min(range, Math.Max(0, position - Properties.Minimum)) / range;
            e.Graphics.FillRectangle(SystemBrushes.Highlight, bounds.X, bounds.Y, filled, bounds.Height);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            if (!Properties.ShowTitle)
                return;
            CustomDisplayTextEventArgs args = new CustomDisplayTextEventArgs(position, Properties.PercentView ? (position * 100 / range) + "%" : position.ToString());
            if (CustomDisplayText != null)
                CustomDisplayText(this, args);
            TextRenderer.DrawText(e.Graphics, args.DisplayText, Font, bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ProgressKind
    {
        Horizontal = 0,
        Vertical = 1
    }

    public enum ProgressViewStyle
    {
        Broken = 0,
        Solid = 1
    }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}
