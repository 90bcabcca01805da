// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Application-wide editor settings; the touch mode is read by the look and feel.
    public static class WindowsFormsSettings
    {
        private static TouchUIMode touchUIMode = TouchUIMode.False;

        public static Font DefaultFont { get; set; }

        public static TouchUIMode TouchUIMode
        {
            get { return touchUIMode; }
            set
            {
                touchUIMode = value;
                UserLookAndFeel.Default.UpdateStyleSettings();
            }
        }
    }

    // An on/off switch.
    public class ToggleSwitch : CheckBox
    {
        private readonly RepositoryItemToggleSwitch properties = new RepositoryItemToggleSwitch();

        public ToggleSwitch()
        {
            this.Appearance = System.Windows.Forms.Appearance.Button;
            this.TextAlign = ContentAlignment.MiddleCenter;
            this.Size = new Size(60, 24);
            this.UpdateText();
        }

        public event EventHandler Toggled;

        public RepositoryItemToggleSwitch Properties
        {
            get { return this.properties; }
        }

        public bool AutoSizeInLayoutControl { get; set; }

        public bool IsOn
        {
            get { return this.Checked; }
            set { this.Checked = value; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            this.UpdateText();
            EventHandler handler = this.Toggled;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void UpdateText()
        {
            this.Text = this.Checked ? "On" : "Off";
        }
    }

    // A drop-down list of items, each with a description and an image from Properties.SmallImages.
    public class ImageComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemImageComboBox properties;

        public ImageComboBoxEdit()
        {
            this.properties = new RepositoryItemImageComboBox(this);
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        public new RepositoryItemImageComboBox Properties
        {
            get { return this.properties; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < this.properties.Items.Count)
            {
                ImageComboBoxItem item = this.properties.Items[e.Index];
                int x = e.Bounds.X + 2;
                ImageCollection images = this.properties.SmallImages;
                if (images != null && item.ImageIndex >= 0 && item.ImageIndex < images.Images.Count)
                {
                    Size size = images.ImageSize;
                    e.Graphics.DrawImage(images.Images[item.ImageIndex], x, e.Bounds.Y + (e.Bounds.Height - size.Height) / 2, size.Width, size.Height);
                    x += size.Width + 4;
                }
                TextRenderer.DrawText(e.Graphics, item.Description, e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
        }
    }

    // A text box with buttons; the action button drops down Properties.PopupControl.
    public class PopupContainerEdit : Control
    {
        private readonly RepositoryItemPopupContainerEdit properties;
        private readonly TextBox textBox = new TextBox();
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
        private ToolStripDropDown dropDown;

        public PopupContainerEdit()
        {
            this.properties = new RepositoryItemPopupContainerEdit(this);
            this.textBox.ReadOnly = true;
            this.textBox.Dock = DockStyle.Fill;
            this.buttonPanel.Dock = DockStyle.Right;
            this.buttonPanel.AutoSize = true;
            this.buttonPanel.WrapContents = false;
            this.buttonPanel.Margin = System.Windows.Forms.Padding.Empty;
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.buttonPanel);
            this.Height = this.textBox.PreferredHeight;
            this.properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        public RepositoryItemPopupContainerEdit Properties
        {
            get { return this.properties; }
        }

        public override string Text
        {
            get { return this.textBox.Text; }
            set { this.textBox.Text = value; }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            this.Height = this.textBox.PreferredHeight;
        }

        // The buttons shown at the right, in collection order.
        internal void RefreshButtons()
        {
            this.buttonPanel.Controls.Clear();
            for (int i = 0; i < this.properties.Buttons.Count; i++)
            {
                EditorButton editorButton = this.properties.Buttons[i];
                Button button = new Button();
                button.Text = editorButton.Kind == ButtonPredefines.Combo ? "v" : "...";
                button.Size = new Size(24, this.textBox.PreferredHeight);
                button.Margin = System.Windows.Forms.Padding.Empty;
                button.Visible = editorButton.Visible;
                int index = i;
                button.Click += (sender, e) => this.OnButtonClick(index);
                editorButton.VisibleChanged = () => button.Visible = editorButton.Visible;
                this.buttonPanel.Controls.Add(button);
            }
        }

        private void OnButtonClick(int index)
        {
            if (index == this.properties.ActionButtonIndex)
            {
                this.ShowPopup();
                return;
            }
            this.properties.Buttons[index].PerformClick();
        }

        public void ShowPopup()
        {
            Control popup = this.properties.PopupControl;
            if (popup == null)
            {
                return;
            }
            if (this.dropDown == null)
            {
                this.dropDown = new ToolStripDropDown();
                this.dropDown.Padding = System.Windows.Forms.Padding.Empty;
                ToolStripControlHost host = new ToolStripControlHost(popup);
                host.AutoSize = false;
                host.Size = popup.Size;
                this.dropDown.Items.Add(host);
            }
            this.dropDown.Show(this, new Point(0, this.Height));
        }

        public void ClosePopup()
        {
            if (this.dropDown != null)
            {
                this.dropDown.Close();
            }
        }
    }

    // The control a PopupContainerEdit drops down.
    public class PopupContainerControl : Panel
    {
    }

    // A time span editor: shows the span by Properties.DisplayFormat and reads the numbers typed back in the order of
    // the parts it allows (days, hours, minutes, seconds).
    public class TimeSpanEdit : TextBox
    {
        private readonly RepositoryItemTimeSpanEdit properties = new RepositoryItemTimeSpanEdit();
        private TimeSpan timeSpan;
        private bool showing;

        public event EventHandler EditValueChanged;

        public RepositoryItemTimeSpanEdit Properties
        {
            get { return this.properties; }
        }

        public TimeSpan TimeSpan
        {
            get { return this.timeSpan; }
            set
            {
                bool changed = this.timeSpan != value;
                this.timeSpan = value;
                this.ShowValue();
                if (changed)
                {
                    EventHandler handler = this.EditValueChanged;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
        }

        private void ShowValue()
        {
            this.showing = true;
            try
            {
                string format = this.properties.DisplayFormat.FormatString;
                this.Text = string.IsNullOrEmpty(format) ? this.timeSpan.ToString() : string.Format(format, this.timeSpan);
            }
            finally
            {
                this.showing = false;
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            this.TimeSpan = this.ParseText(this.Text);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
            {
                this.TimeSpan = this.ParseText(this.Text);
            }
        }

        private TimeSpan ParseText(string text)
        {
            MatchCollection numbers = Regex.Matches(text ?? string.Empty, "[0-9]+");
            int[] parts = new int[4];
            bool[] allowed = { this.properties.AllowEditDays, this.properties.AllowEditHours, this.properties.AllowEditMinutes, this.properties.AllowEditSeconds };
            int[] maxima = { this.properties.MaxDays, this.properties.MaxHours, this.properties.MaxMinutes, this.properties.MaxSeconds };
            int next = 0;
            for (int i = 0; i < 4 && next < numbers.Count; i++)
            {
                if (allowed[i])
                {
                    int value = int.Parse(numbers[next++].Value);
                    parts[i] = maxima[i] > 0 ? Math.Min(value, maxima[i]) : value;
                }
            }
            if (numbers.Count == 0)
            {
                return this.timeSpan;
            }
            return new TimeSpan(parts[0], parts[1], parts[2], parts[3]);
        }
    }

    // A link: clicking it opens EditValue (a web address or a mail address) with the system's handler.
    public class HyperLinkEdit : LinkLabel
    {
        private readonly RepositoryItemHyperLinkEdit properties = new RepositoryItemHyperLinkEdit();
        private object editValue;

        public HyperLinkEdit()
        {
            this.AutoSize = true;
        }

        public RepositoryItemHyperLinkEdit Properties
        {
            get { return this.properties; }
        }

        public object EditValue
        {
            get { return this.editValue; }
            set
            {
                this.editValue = value;
                this.Text = value == null ? string.Empty : value.ToString();
            }
        }

        public Size CalcBestSize()
        {
            return this.GetPreferredSize(Size.Empty);
        }

        // The target: a mail address gets mailto:, anything else is opened as given.
        public string LinkTarget
        {
            get
            {
                string text = this.Text;
                if (text.IndexOf('@') > 0 && text.IndexOf(':') < 0)
                {
                    return "mailto:" + text;
                }
                return text;
            }
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            if (!string.IsNullOrEmpty(this.Text))
            {
                Process.Start(this.LinkTarget);
            }
        }
    }

    // A picture.
    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItemPictureEdit properties;

        public PictureEdit()
        {
            this.properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties
        {
            get { return this.properties; }
        }

        public Size CalcBestSize()
        {
            return this.Image == null ? Size.Empty : this.Image.Size;
        }
    }

    // A bar from Properties.Minimum to Properties.Maximum filled to Position, with the text CustomDisplayText gives.
    public class ProgressBarControl : Control
    {
        private readonly RepositoryItemProgressBar properties = new RepositoryItemProgressBar();
        private int position;

        public ProgressBarControl()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.properties.Changed += (sender, e) => this.Invalidate();
        }

        public event CustomDisplayTextEventHandler CustomDisplayText;

        public RepositoryItemProgressBar Properties
        {
            get { return this.properties; }
        }

        public int Position
        {
            get { return this.position; }
            set
            {
                this.position = value;
                this.Invalidate();
            }
        }

        // The text shown on the bar: the position (or the percentage), as CustomDisplayText changes it.
        public string DisplayText
        {
            get
            {
                int range = this.properties.Maximum - this.properties.Minimum;
                string text = this.properties.PercentView
                    ? (range <= 0 ? 0 : (this.position - this.properties.Minimum) * 100 / range) + "%"
                    : this.position.ToString();
                CustomDisplayTextEventArgs args = new CustomDisplayTextEventArgs(this.position, text);
                CustomDisplayTextEventHandler handler = this.CustomDisplayText;
                if (handler != null)
                {
                    handler(this, args);
                }
                return args.DisplayText;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = this.ClientRectangle;
            bounds.Width -= 1;
            bounds.Height -= 1;
            int range = this.properties.Maximum - this.properties.Minimum;
            int filled = range <= 0 ? 0 : (int)((long)bounds.Width * Math.Max(0, Math.Min(range, this.position - this.properties.Minimum)) / range);
            e.Graphics.FillRectangle(SystemBrushes.Highlight, bounds.X, bounds.Y, filled, bounds.Height);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
            if (this.properties.ShowTitle)
            {
                TextRenderer.DrawText(e.Graphics, this.DisplayText, this.Font, bounds, this.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    using System.Collections.ObjectModel;

    public enum CameraMenuItemVisibility
    {
        Auto = 0,
        Always = 1,
        Never = 2
    }

    public enum PictureSizeMode
    {
        Clip = 0,
        Stretch = 1,
        Zoom = 2,
        StretchHorizontal = 3,
        StretchVertical = 4,
        Squeeze = 5
    }

    public enum PictureStoreMode
    {
        Default = 0,
        Image = 1,
        ByteArray = 2
    }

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

    public enum TextEditStyles
    {
        Standard = 0,
        HideTextEditor = 1,
        DisableTextEditor = 2
    }

    public enum ButtonPredefines
    {
        Glyph = 0,
        Combo = 1,
        Ellipsis = 2
    }

    // Texts the editors show; the time span editor's unit names among them.
    public enum StringId
    {
        TimeSpanDays = 0,
        TimeSpanHours = 1,
        TimeSpanMinutes = 2,
        TimeSpanSeconds = 3
    }

    public class Localizer
    {
        private static readonly Localizer active = new Localizer();

        public static Localizer Active
        {
            get { return active; }
        }

        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.TimeSpanDays:
                    return "d";
                case StringId.TimeSpanHours:
                    return "h";
                case StringId.TimeSpanMinutes:
                    return "min";
                default:
                    return "s";
            }
        }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem()
        {
            this.ImageIndex = -1;
        }

        public object Value { get; set; }

        public string Description { get; set; }

        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return this.Description ?? Convert.ToString(this.Value);
        }
    }

    // The items of an image combo box, kept in step with the list the combo box shows.
    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        private readonly ComboBox owner;

        public ImageComboBoxItemCollection(ComboBox owner)
        {
            this.owner = owner;
        }

        // The first item whose Value equals the given value.
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem item in this)
            {
                if (object.Equals(item.Value, value))
                {
                    return item;
                }
            }
            return null;
        }

        protected override void InsertItem(int index, ImageComboBoxItem item)
        {
            base.InsertItem(index, item);
            this.owner.Items.Insert(index, item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            this.owner.Items.RemoveAt(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            this.owner.Items.Clear();
        }
    }

    public class EditorButton
    {
        private bool visible = true;

        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            this.Kind = kind;
        }

        public event EventHandler Click;

        public ButtonPredefines Kind { get; set; }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                if (this.VisibleChanged != null)
                {
                    this.VisibleChanged();
                }
            }
        }

        internal Action VisibleChanged { get; set; }

        public void PerformClick()
        {
            EventHandler handler = this.Click;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        private readonly Action changed;

        public EditorButtonCollection(Action changed)
        {
            this.changed = changed;
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            this.changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            this.changed();
        }
    }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            this.Value = value;
            this.DisplayText = displayText;
        }

        public object Value { get; private set; }

        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    public enum TimeEditStyle
    {
        SpinButtons = 0,
        TouchUI = 1
    }

    public class RepositoryItemToggleSwitch
    {
        public bool AllowFocused { get; set; }

        public bool ShowText { get; set; }
    }

    public class RepositoryItemImageComboBox
    {
        private readonly ImageComboBoxItemCollection items;
        private readonly AppearanceObject appearanceDropDown = new AppearanceObject();

        public RepositoryItemImageComboBox(ComboBox owner)
        {
            this.items = new ImageComboBoxItemCollection(owner);
            this.appearanceDropDown.Changed += (sender, e) => owner.ItemHeight = Math.Max(owner.ItemHeight, this.appearanceDropDown.Font.Height + 2);
        }

        public ImageComboBoxItemCollection Items
        {
            get { return this.items; }
        }

        public ImageCollection SmallImages { get; set; }

        public AppearanceObject AppearanceDropDown
        {
            get { return this.appearanceDropDown; }
        }
    }

    public class RepositoryItemPopupContainerEdit
    {
        private readonly EditorButtonCollection buttons;
        private readonly AppearanceObject appearanceDropDown = new AppearanceObject();

        public RepositoryItemPopupContainerEdit(PopupContainerEdit owner)
        {
            this.buttons = new EditorButtonCollection(owner.RefreshButtons);
            this.ActionButtonIndex = 0;
        }

        public EditorButtonCollection Buttons
        {
            get { return this.buttons; }
        }

        public bool AllowFocused { get; set; }

        public bool ShowPopupCloseButton { get; set; }

        public int ActionButtonIndex { get; set; }

        public AppearanceObject AppearanceDropDown
        {
            get { return this.appearanceDropDown; }
        }

        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemTimeSpanEdit
    {
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly MaskProperties mask = new MaskProperties();

        public bool AllowEditDays { get; set; }

        public bool AllowEditHours { get; set; }

        public bool AllowEditMinutes { get; set; }

        public bool AllowEditSeconds { get; set; }

        public TextEditStyles TextEditStyle { get; set; }

        public TimeEditStyle TimeEditStyle { get; set; }

        public int MaxDays { get; set; }

        public int MaxHours { get; set; }

        public int MaxMinutes { get; set; }

        public int MaxSeconds { get; set; }

        public FormatInfo DisplayFormat
        {
            get { return this.displayFormat; }
        }

        public MaskProperties Mask
        {
            get { return this.mask; }
        }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemHyperLinkEdit
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public bool AllowFocused { get; set; }

        public DefaultBoolean AllowHtmlDraw { get; set; }

        public BorderStyles BorderStyle { get; set; }

        public bool HideSelection { get; set; }

        public bool ReadOnly { get; set; }

        public bool SingleClick { get; set; }

        public bool UseParentBackground { get; set; }

        public bool UseReadOnlyAppearance { get; set; }

        public AppearanceObject Appearance
        {
            get { return this.appearance; }
        }
    }

    public partial class RepositoryItemPictureEdit
    {
        private readonly PictureBox owner;
        private PictureSizeMode sizeMode;

        public RepositoryItemPictureEdit(PictureBox owner)
        {
            this.owner = owner;
        }

        public bool AllowFocused { get; set; }

        public DefaultBoolean AllowHtmlDraw { get; set; }

        public DefaultBoolean AllowScrollOnMouseWheel { get; set; }

        public bool AllowScrollViaMouseDrag { get; set; }

        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }

        public BorderStyles BorderStyle { get; set; }

        public ContentAlignment ImageAlignment { get; set; }

        public System.Drawing.Drawing2D.InterpolationMode InterpolationMode { get; set; }

        public PictureStoreMode PictureStoreMode { get; set; }

        public bool ReadOnly { get; set; }

        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        public bool ShowMenu { get; set; }

        public bool ShowScrollBars { get; set; }

        public DefaultBoolean ShowZoomSubMenu { get; set; }

        public PictureSizeMode SizeMode
        {
            get { return this.sizeMode; }
            set
            {
                this.sizeMode = value;
                this.owner.SizeMode = value == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
                    : value == PictureSizeMode.Zoom || value == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom
                    : PictureBoxSizeMode.StretchImage;
            }
        }
    }

    public class RepositoryItemProgressBar
    {
        private int minimum;
        private int maximum = 100;
        private bool showTitle;
        private bool percentView = true;

        internal event EventHandler Changed;

        public bool ShowTitle
        {
            get { return this.showTitle; }
            set { this.showTitle = value; this.OnChanged(); }
        }

        public DefaultBoolean AllowHtmlDraw { get; set; }

        public bool AllowFocused { get; set; }

        public bool AllowMouseWheel { get; set; }

        public ProgressKind ProgressKind { get; set; }

        public ProgressViewStyle ProgressViewStyle { get; set; }

        public bool PercentView
        {
            get { return this.percentView; }
            set { this.percentView = value; this.OnChanged(); }
        }

        public int Minimum
        {
            get { return this.minimum; }
            set { this.minimum = value; this.OnChanged(); }
        }

        public int Maximum
        {
            get { return this.maximum; }
            set { this.maximum = value; this.OnChanged(); }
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
