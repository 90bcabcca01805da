// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    // The colours and font of a visual element; the owner applies them when Changed is raised.
    public class AppearanceObject
    {
        private static Font defaultFont = Control.DefaultFont;
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private Font font;

        public event EventHandler Changed;

        public static Font DefaultFont
        {
            get { return defaultFont; }
            set { defaultFont = value ?? Control.DefaultFont; }
        }

        public Color BackColor
        {
            get { return this.backColor; }
            set { this.backColor = value; this.OnChanged(); }
        }

        public Color ForeColor
        {
            get { return this.foreColor; }
            set { this.foreColor = value; this.OnChanged(); }
        }

        // The font set on this element, or the default font.
        public Font Font
        {
            get { return this.font ?? DefaultFont; }
            set { this.font = value; this.OnChanged(); }
        }

        private void OnChanged()
        {
            EventHandler handler = this.Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    // Mouse arguments a handler can mark as handled, so the control skips its own reaction.
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta)
        {
        }

        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            DXMouseEventArgs args = e as DXMouseEventArgs;
            if (args != null)
            {
                return args;
            }
            return new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }
}
