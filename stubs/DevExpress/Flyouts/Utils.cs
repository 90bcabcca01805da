// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True = 0,
        False = 1,
        Default = 2
    }

    // Where a layout item shows its text beside its control.
    public enum Locations
    {
        Default = 0,
        Left = 1,
        Top = 2,
        Right = 3,
        Bottom = 4
    }

    public static class Guard
    {
        public static void ArgumentNotNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }

    // The colours and font of a visual element; the owner applies them when Changed is raised.
    public partial class AppearanceObject
    {
        private static Font defaultFont = Control.DefaultFont;
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private Font font;

        public event EventHandler Changed;

        public TextOptions TextOptions { get; } = new TextOptions();

        public AppearanceOptions Options { get; } = new AppearanceOptions();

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
}

namespace DevExpress.Utils.Commands
{
    public interface ICommandUIState
    {
    }
}
