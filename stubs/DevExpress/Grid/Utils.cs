// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum WordWrap
    {
        Default = 0,
        Wrap = 1,
        NoWrap = 2
    }

    public enum Trimming
    {
        Default = 0,
        None = 1,
        Character = 2,
        Word = 3,
        EllipsisCharacter = 4,
        EllipsisWord = 5,
        EllipsisPath = 6
    }

    public enum EditorShowMode
    {
        Default = 0,
        MouseDown = 1,
        MouseUp = 2,
        Click = 3,
        MouseDownFocused = 4
    }

    public enum ToolTipStyle
    {
        Default = 0,
        Windows7 = 1,
        WindowsXP = 2
    }

    public enum ToolTipType
    {
        Default = 0,
        Standard = 1,
        SuperTip = 2,
        Flyout = 3
    }

    public partial class TextOptions
    {
        private static readonly TextOptions multiLine = new TextOptions { WordWrap = WordWrap.Wrap };

        public Trimming Trimming { get; set; }

        public WordWrap WordWrap { get; set; }

        public static TextOptions DefaultOptionsMultiLine
        {
            get { return multiLine; }
        }

        // The text format these options stand for.
        public StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat();
            format.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            format.Trimming = Trimming == Trimming.None ? StringTrimming.None : Trimming == Trimming.Word ? StringTrimming.Word : StringTrimming.EllipsisCharacter;
            if (WordWrap != WordWrap.Wrap)
            {
                format.FormatFlags |= StringFormatFlags.NoWrap;
            }
            return format;
        }
    }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }

        public bool UseForeColor { get; set; }

        public bool UseBackColor { get; set; }
    }

    public partial class AppearanceObject
    {
        public TextOptions GetTextOptions()
        {
            return TextOptions;
        }

        public void FillRectangle(GraphicsCache cache, Rectangle bounds)
        {
            if (BackColor != Color.Empty)
            {
                cache.FillRectangle(BackColor, bounds);
            }
        }

        public void Assign(AppearanceObject source)
        {
            BackColor = source.BackColor;
            ForeColor = source.ForeColor;
            Font = source.Font;
        }
    }

    // Colours and font a skin or the code proposes for an element.
    public class AppearanceDefault
    {
        public AppearanceDefault()
        {
        }

        public AppearanceDefault(Color foreColor, Color backColor)
        {
            ForeColor = foreColor;
            BackColor = backColor;
        }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public Font Font { get; set; }
    }

    // The content of a rich tooltip: a title, a body text and images.
    public class SuperToolTip
    {
        public int MaxWidth { get; set; }

        public string Title { get; private set; }

        public Image TitleImage { get; private set; }

        public string Text { get; private set; }

        public Image Image { get; private set; }

        public void Setup(SuperToolTipSetupArgs args)
        {
            Title = args.Title.Text;
            TitleImage = args.Title.Image;
            Text = args.Contents.Text;
            Image = args.Contents.Image;
        }
    }

    public class ToolTipItemInfo
    {
        public string Text { get; set; }

        public Image Image { get; set; }
    }

    public class SuperToolTipSetupArgs
    {
        private readonly ToolTipItemInfo title = new ToolTipItemInfo();
        private readonly ToolTipItemInfo contents = new ToolTipItemInfo();

        public ToolTipItemInfo Title
        {
            get { return title; }
        }

        public ToolTipItemInfo Contents
        {
            get { return contents; }
        }

        public DefaultBoolean AllowHtmlText { get; set; }

        public bool ShowFooterSeparator { get; set; }
    }

    // What a tooltip shows for one object under the mouse.
    public class ToolTipControlInfo
    {
        public object Object { get; set; }

        public string Text { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public ToolTipType ToolTipType { get; set; }

        public bool ImmediateToolTip { get; set; }

        public bool HideHintOnMouseMove { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control selectedControl, Point controlMousePosition)
        {
            SelectedControl = selectedControl;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; private set; }

        public Point ControlMousePosition { get; private set; }

        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    // Shows tooltips for the controls that name it; asks GetActiveObjectInfo what to show under the mouse.
    public class ToolTipController : IDisposable
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly List<Control> controls = new List<Control>();
        private object lastObject;
        private SuperToolTipWindow window;

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public bool AllowHtmlText { get; set; }

        public bool AutoPopDelayEnabled { get; set; }

        public DefaultBoolean CloseOnClick { get; set; }

        public bool KeepWhileHovered { get; set; }

        public bool Rounded { get; set; }

        public int RoundRadius { get; set; }

        public ToolTipStyle ToolTipStyle { get; set; }

        public ToolTipType ToolTipType { get; set; }

        public int InitialDelay
        {
            get { return toolTip.InitialDelay; }
            set { toolTip.InitialDelay = value; }
        }

        public int ReshowDelay
        {
            get { return toolTip.ReshowDelay; }
            set { toolTip.ReshowDelay = value; }
        }

        public int AutoPopDelay
        {
            get { return toolTip.AutoPopDelay; }
            set { toolTip.AutoPopDelay = value; }
        }

        public bool ShowBeak { get; set; }

        public bool ShowShadow { get; set; }

        // The info a control's handlers give for the point under the mouse, or null.
        public ToolTipControlInfo GetInfo(Control control, Point point)
        {
            ToolTipControllerGetActiveObjectInfoEventHandler handler = GetActiveObjectInfo;
            if (handler == null)
            {
                return null;
            }
            ToolTipControllerGetActiveObjectInfoEventArgs args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, point);
            handler(this, args);
            return args.Info;
        }

        public void Attach(Control control)
        {
            if (controls.Contains(control))
            {
                return;
            }
            controls.Add(control);
            control.MouseMove += (sender, e) => ShowFor(control, e.Location);
            control.MouseLeave += (sender, e) => { HideAll(control); lastObject = null; };
        }

        private void HideAll(Control control)
        {
            toolTip.Hide(control);
            if (window != null)
            {
                window.Hide();
            }
        }

        private void ShowFor(Control control, Point point)
        {
            ToolTipControlInfo info = GetInfo(control, point);
            object current = info == null ? null : info.Object;
            if (Equals(current, lastObject))
            {
                return;
            }
            lastObject = current;
            HideAll(control);
            if (info == null)
            {
                return;
            }
            if (info.SuperTip == null)
            {
                toolTip.Show(info.Text ?? string.Empty, control, point.X + 16, point.Y + 16);
                return;
            }
            if (window == null)
            {
                window = new SuperToolTipWindow();
            }
            window.ShowTip(info.SuperTip, control.PointToScreen(new Point(point.X + 16, point.Y + 16)));
        }

        public void Dispose()
        {
            toolTip.Dispose();
            if (window != null)
            {
                window.Dispose();
            }
        }
    }

    // A borderless window that draws a SuperToolTip: title image and title text, below them the content image and text.
    internal class SuperToolTipWindow : Form
    {
        private const int Pad = 6;
        private SuperToolTip tip;

        public SuperToolTipWindow()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            BackColor = SystemColors.Info;
            ForeColor = SystemColors.InfoText;
            DoubleBuffered = true;
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void ShowTip(SuperToolTip superTip, Point location)
        {
            tip = superTip;
            int maxWidth = tip.MaxWidth > 0 ? tip.MaxWidth : 300;
            Size size;
            using (Graphics graphics = CreateGraphics())
            {
                size = LayoutTip(graphics, maxWidth, null);
            }
            Rectangle screen = Screen.FromPoint(location).WorkingArea;
            location.X = Math.Max(screen.Left, Math.Min(location.X, screen.Right - size.Width));
            location.Y = Math.Max(screen.Top, Math.Min(location.Y, screen.Bottom - size.Height));
            Bounds = new Rectangle(location, size);
            if (!Visible)
            {
                Show();
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (tip == null)
            {
                return;
            }
            LayoutTip(e.Graphics, Width, e.Graphics);
            e.Graphics.DrawRectangle(SystemPens.WindowFrame, 0, 0, Width - 1, Height - 1);
        }

        // Measures the tip's parts within maxWidth; draws them too when draw is given.
        private Size LayoutTip(Graphics graphics, int maxWidth, Graphics draw)
        {
            int width = 0;
            int y = Pad;
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                int imageWidth = tip.TitleImage != null ? tip.TitleImage.Width + Pad : 0;
                int lineHeight = tip.TitleImage != null ? tip.TitleImage.Height : 0;
                if (!string.IsNullOrEmpty(tip.Title))
                {
                    SizeF text = graphics.MeasureString(tip.Title, bold, maxWidth - 2 * Pad - imageWidth);
                    if (draw != null)
                    {
                        draw.DrawString(tip.Title, bold, SystemBrushes.InfoText, new RectangleF(Pad + imageWidth, y, text.Width + 1, text.Height));
                    }
                    width = Math.Max(width, imageWidth + (int)Math.Ceiling(text.Width));
                    lineHeight = Math.Max(lineHeight, (int)Math.Ceiling(text.Height));
                }
                if (tip.TitleImage != null)
                {
                    if (draw != null)
                    {
                        draw.DrawImage(tip.TitleImage, Pad, y, tip.TitleImage.Width, tip.TitleImage.Height);
                    }
                    width = Math.Max(width, tip.TitleImage.Width);
                }
                if (lineHeight > 0)
                {
                    y += lineHeight + Pad;
                }
            }
            if (tip.Image != null)
            {
                if (draw != null)
                {
                    draw.DrawImage(tip.Image, Pad, y, tip.Image.Width, tip.Image.Height);
                }
                width = Math.Max(width, tip.Image.Width);
                y += tip.Image.Height + Pad;
            }
            if (!string.IsNullOrEmpty(tip.Text))
            {
                SizeF text = graphics.MeasureString(tip.Text, Font, maxWidth - 2 * Pad);
                if (draw != null)
                {
                    draw.DrawString(tip.Text, Font, SystemBrushes.InfoText, new RectangleF(Pad, y, text.Width + 1, text.Height));
                }
                width = Math.Max(width, (int)Math.Ceiling(text.Width));
                y += (int)Math.Ceiling(text.Height) + Pad;
            }
            return new Size(Math.Min(maxWidth, width + 2 * Pad), y);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState
    {
        Normal = 0,
        Hot = 1,
        Pressed = 2,
        Disabled = 4,
        Selected = 8
    }

    // Drawing helpers over one Graphics, with cached brushes.
    public class GraphicsCache : IDisposable
    {
        private readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();

        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; private set; }

        public Brush GetSolidBrush(Color color)
        {
            SolidBrush brush;
            if (!brushes.TryGetValue(color, out brush))
            {
                brush = new SolidBrush(color);
                brushes[color] = brush;
            }
            return brush;
        }

        public void FillRectangle(Brush brush, Rectangle bounds)
        {
            Graphics.FillRectangle(brush, bounds);
        }

        public void FillRectangle(Color color, Rectangle bounds)
        {
            Graphics.FillRectangle(GetSolidBrush(color), bounds);
        }

        public void DrawString(string text, Font font, Color color, Rectangle bounds, StringFormat format)
        {
            Graphics.DrawString(text ?? string.Empty, font, GetSolidBrush(color), bounds, format);
        }

        public void Dispose()
        {
            foreach (SolidBrush brush in brushes.Values)
            {
                brush.Dispose();
            }
            brushes.Clear();
        }
    }
}

namespace DevExpress.Utils.Text
{
    // The laid-out text StringPainter would draw.
    public class StringInfo
    {
        public string Text { get; set; }

        public Rectangle Bounds { get; set; }
    }

    public partial class StringPainter
    {
        private static readonly StringPainter defaultPainter = new StringPainter();

        public static StringPainter Default
        {
            get { return defaultPainter; }
        }

        public StringInfo DrawString(GraphicsCache cache, AppearanceObject appearance, string text, Rectangle bounds, TextOptions options, TextOptions defaultOptions)
        {
            using (StringFormat format = options.GetStringFormat())
            {
                if (defaultOptions != null && defaultOptions.WordWrap == WordWrap.Wrap && options.WordWrap == WordWrap.Default)
                {
                    format.FormatFlags &= ~StringFormatFlags.NoWrap;
                }
                Color color = appearance.ForeColor == Color.Empty ? SystemColors.ControlText : appearance.ForeColor;
                cache.DrawString(text, appearance.Font, color, bounds, format);
            }
            return new StringInfo { Text = text, Bounds = bounds };
        }
    }
}

namespace DevExpress.Utils.Menu
{
    // One item of a popup menu; Click runs when it is chosen.
    public class DXMenuItem
    {
        public DXMenuItem()
        {
            Visible = true;
            Enabled = true;
        }

        public DXMenuItem(string caption)
            : this()
        {
            Caption = caption;
        }

        public DXMenuItem(string caption, EventHandler click)
            : this(caption)
        {
            if (click != null)
            {
                Click += click;
            }
        }

        public event EventHandler Click;

        public string Caption { get; set; }

        public bool Visible { get; set; }

        public bool Enabled { get; set; }

        public bool BeginGroup { get; set; }

        public Image Image { get; set; }

        public Image ImageOptionsImage { get; set; }

        public object Tag { get; set; }

        public void PerformClick()
        {
            EventHandler handler = Click;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    public partial class DXMenuItemCollection : System.Collections.ObjectModel.Collection<DXMenuItem>
    {
    }

    // A popup menu; shown as a context menu strip with its visible items.
    public class DXPopupMenu : DXMenuItem
    {
        private readonly DXMenuItemCollection items = new DXMenuItemCollection();

        public DXMenuItemCollection Items
        {
            get { return items; }
        }

        public ContextMenuStrip CreateStrip()
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (DXMenuItem item in items)
            {
                if (!item.Visible)
                {
                    continue;
                }
                if (item.BeginGroup && strip.Items.Count > 0)
                {
                    strip.Items.Add(new ToolStripSeparator());
                }
                DXMenuItem menuItem = item;
                ToolStripMenuItem stripItem = new ToolStripMenuItem(item.Caption, item.Image ?? item.ImageOptionsImage, (sender, e) => menuItem.PerformClick());
                stripItem.Enabled = item.Enabled;
                strip.Items.Add(stripItem);
            }
            return strip;
        }

        public void Show(Control control, Point point)
        {
            CreateStrip().Show(control, point);
        }
    }
}
