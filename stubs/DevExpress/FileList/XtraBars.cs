// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Navigation
{
    public enum TileBarItemSize
    {
        Default = 0,
        Medium = 1,
        Wide = 2,
        Large = 3
    }

    public class TileBarGroup : TileGroup
    {
    }

    public class TileBarItem : TileItem
    {
        public TileBarItemSize ItemSize { get; set; }
    }

    // The tile strip of the file list: category and tag tiles in two groups.
    public class TileBar : TileControl
    {
        public TileBar()
        {
            Height = 64;
        }

        public int WideTileWidth { get; set; }

        public int DropDownButtonWidth { get; set; }

        public bool ShowItemShadow { get; set; }

        public bool AllowGroupHighlighting { get; set; }

        internal override int ItemWidth(TileItem item)
        {
            TileBarItem barItem = item as TileBarItem;
            int width = base.ItemWidth(item);
            return barItem != null && barItem.ItemSize == TileBarItemSize.Wide && WideTileWidth > width ? WideTileWidth : width;
        }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(DevExpress.XtraBars.Docking2010.BaseButton button)
        {
            Button = button;
        }

        public DevExpress.XtraBars.Docking2010.BaseButton Button { get; private set; }
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    public class ButtonsPanelControlAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle
    {
        PushButton = 0,
        CheckButton = 1
    }

    public abstract class BaseButton
    {
        private string caption;

        // A new caption shows on the panel at once.
        internal event EventHandler CaptionChanged;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                CaptionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public Image Image { get; set; }

        public bool Visible { get; set; } = true;

        public bool Enabled { get; set; } = true;

        public object Tag { get; set; }
    }

    public class WindowsUISeparator : BaseButton
    {
    }

    public class WindowsUIButton : BaseButton
    {
        public WindowsUIButton()
        {
        }

        public WindowsUIButton(string caption, Image image)
        {
            Caption = caption;
            Image = image;
        }

        public event EventHandler Click;

        public ButtonStyle Style { get; set; }

        public bool Checked { get; set; }

        public bool UseCaption { get; set; } = true;

        public string ToolTip { get; set; }

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class WindowsUIButtonCollection : Collection<BaseButton>
    {
        private readonly WindowsUIButtonPanel panel;

        public WindowsUIButtonCollection(WindowsUIButtonPanel panel)
        {
            this.panel = panel;
        }

        public void AddRange(BaseButton[] buttons)
        {
            foreach (BaseButton button in buttons)
            {
                Add(button);
            }
        }

        protected override void InsertItem(int index, BaseButton item)
        {
            base.InsertItem(index, item);
            item.CaptionChanged += (sender, e) => panel.Rebuild();
            panel.Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            panel.Rebuild();
        }
    }

    // A row of flat buttons and separators; a click raises the button's Click and the panel's ButtonClick.
    public class WindowsUIButtonPanel : Panel
    {
        private readonly FlowLayoutPanel flow = new FlowLayoutPanel();
        private Orientation orientation = Orientation.Horizontal;

        public WindowsUIButtonPanel()
        {
            Buttons = new WindowsUIButtonCollection(this);
            flow.Dock = DockStyle.Fill;
            flow.WrapContents = false;
            Controls.Add(flow);
            Height = 48;
        }

        public event BaseButtonEventHandler ButtonClick;

        public WindowsUIButtonCollection Buttons { get; private set; }

        public ButtonsPanelControlAppearances AppearanceButton { get; } = new ButtonsPanelControlAppearances();

        public bool UseButtonBackgroundImages { get; set; }

        public bool AllowGlyphSkinning { get; set; }

        public bool AllowHtmlDraw { get; set; }

        public bool UseSkinIndents { get; set; }

        public bool EnableImageTransparency { get; set; }

        public ContentAlignment ContentAlignment { get; set; }

        public int ButtonInterval { get; set; }

        public Orientation Orientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                flow.FlowDirection = value == Orientation.Horizontal ? FlowDirection.LeftToRight : FlowDirection.TopDown;
            }
        }

        internal void Rebuild()
        {
            flow.Controls.Clear();
            foreach (BaseButton button in Buttons.Where(item => item.Visible))
            {
                WindowsUIButton uiButton = button as WindowsUIButton;
                if (uiButton == null)
                {
                    flow.Controls.Add(new Label { Width = 8, Height = 32 });
                    continue;
                }
                Button control = new Button();
                control.Text = uiButton.Caption;
                control.Image = uiButton.Image;
                control.TextImageRelation = TextImageRelation.ImageAboveText;
                control.AutoSize = true;
                control.FlatStyle = FlatStyle.Flat;
                control.FlatAppearance.BorderSize = 0;
                control.Enabled = uiButton.Enabled;
                if (AppearanceButton.Normal.Font != null)
                {
                    control.Font = AppearanceButton.Normal.Font;
                }
                control.Click += (sender, e) =>
                {
                    uiButton.PerformClick();
                    ButtonClick?.Invoke(this, new BaseButtonEventArgs(uiButton));
                };
                flow.Controls.Add(control);
            }
        }
    }
}
