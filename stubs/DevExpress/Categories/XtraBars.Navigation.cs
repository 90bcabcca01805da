// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum NavigationPaneState
    {
        Default = 0,
        Expanded = 1,
        Collapsed = 2
    }

    public enum ItemShowMode
    {
        Default = 0,
        Image = 1,
        Text = 2,
        ImageAndText = 3
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(NavigationPaneState state)
        {
            this.State = state;
        }

        public NavigationPaneState State { get; private set; }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs e);

    // A click on one of the pane's own buttons.
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(object button)
        {
            this.Button = button;
        }

        public object Button { get; private set; }
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    public abstract class NavigationPageBase : Panel
    {
        private string caption = string.Empty;

        internal event EventHandler CaptionChanged;

        public string Caption
        {
            get { return this.caption; }
            set
            {
                this.caption = value ?? string.Empty;
                EventHandler handler = this.CaptionChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        public Image Image { get; set; }
    }

    public class NavigationPage : NavigationPageBase
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public NavigationPage()
        {
            this.Dock = DockStyle.Fill;
            this.appearance.Changed += delegate { this.BackColor = this.appearance.BackColor; };
        }

        public AppearanceObject Appearance
        {
            get { return this.appearance; }
        }
    }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        private readonly NavigationPane owner;

        internal NavigationPageCollection(NavigationPane owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, NavigationPageBase item)
        {
            base.InsertItem(index, item);
            this.owner.OnPagesChanged();
        }
    }

    public class NavigationPageProperties
    {
        private ItemShowMode showMode = ItemShowMode.ImageAndText;

        internal event EventHandler Changed;

        public ItemShowMode ShowMode
        {
            get { return this.showMode; }
            set
            {
                this.showMode = value;
                EventHandler handler = this.Changed;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        public bool ShowCollapseButton { get; set; } = true;
    }

    // A side pane: a strip of page buttons (the first button collapses or expands the pane, the second is the custom
    // button) and the selected page's content. Collapsed, only the strip shows; expanded, it has its regular width.
    public class NavigationPane : Control
    {
        private const int StripWidth = 40;
        private const int SplitterWidth = 20;
        private readonly NavigationPageCollection pages;
        private readonly NavigationPageProperties pageProperties = new NavigationPageProperties();
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel();
        private readonly Panel content = new Panel();
        private readonly Button collapseButton = new Button();
        private readonly Button customButton = new Button();
        private NavigationPaneState state = NavigationPaneState.Expanded;
        private NavigationPageBase selectedPage;
        private int regularWidth = 480;

        public event StateChangedEventHandler StateChanged;

        public event BaseButtonEventHandler CustomButtonClick;

        public event EventHandler SelectedPageChanged;

        public NavigationPane()
        {
            this.pages = new NavigationPageCollection(this);
            this.strip.Dock = DockStyle.Left;
            this.strip.Width = StripWidth;
            this.strip.FlowDirection = FlowDirection.TopDown;
            this.strip.WrapContents = false;
            this.content.Dock = DockStyle.Fill;
            this.collapseButton.Text = "\u2261";
            this.collapseButton.Size = new Size(StripWidth - 6, 28);
            this.collapseButton.Click += delegate
            {
                this.State = this.state == NavigationPaneState.Collapsed ? NavigationPaneState.Expanded : NavigationPaneState.Collapsed;
            };
            this.customButton.Text = "\u2026";
            this.customButton.Size = new Size(StripWidth - 6, 28);
            this.customButton.Click += delegate
            {
                BaseButtonEventHandler handler = this.CustomButtonClick;
                if (handler != null)
                {
                    handler(this, new BaseButtonEventArgs(this.customButton));
                }
            };
            this.pageProperties.Changed += delegate { this.OnPagesChanged(); };
            this.Controls.Add(this.content);
            this.Controls.Add(this.strip);
            this.Width = this.regularWidth;
        }

        public NavigationPageCollection Pages
        {
            get { return this.pages; }
        }

        public NavigationPageProperties PageProperties
        {
            get { return this.pageProperties; }
        }

        public NavigationPageBase SelectedPage
        {
            get { return this.selectedPage; }
            set
            {
                this.selectedPage = value;
                this.content.Controls.Clear();
                if (value != null)
                {
                    this.content.Controls.Add(value);
                }
                this.OnPagesChanged();
                EventHandler handler = this.SelectedPageChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        // The width the pane has when expanded; the strip's width or less is the collapsed one and keeps it.
        public int RegularSize
        {
            get { return this.regularWidth; }
            set
            {
                this.regularWidth = value > StripWidth ? value : this.regularWidth;
                if (this.state != NavigationPaneState.Collapsed)
                {
                    this.Width = this.regularWidth;
                }
            }
        }

        // Where the pane's splitter stands: its left edge, the splitter's width inside the expanded pane's right edge.
        public int SplitterPosition
        {
            get { return this.regularWidth - SplitterWidth; }
            set { this.RegularSize = value + SplitterWidth; }
        }

        public NavigationPaneState State
        {
            get { return this.state; }
            set
            {
                if (this.state == value)
                {
                    return;
                }
                this.state = value;
                this.content.Visible = value != NavigationPaneState.Collapsed;
                this.Width = value == NavigationPaneState.Collapsed ? StripWidth : this.regularWidth;
                StateChangedEventHandler handler = this.StateChanged;
                if (handler != null)
                {
                    handler(this, new StateChangedEventArgs(value));
                }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            if (this.state != NavigationPaneState.Collapsed && this.Width > StripWidth)
            {
                this.regularWidth = this.Width;
            }
            base.OnSizeChanged(e);
        }

        internal void OnPagesChanged()
        {
            this.strip.Controls.Clear();
            this.strip.Controls.Add(this.collapseButton);
            this.strip.Controls.Add(this.customButton);
            bool showText = this.pageProperties.ShowMode != ItemShowMode.Image && this.state != NavigationPaneState.Collapsed;
            this.strip.Width = showText ? 120 : StripWidth;
            foreach (NavigationPageBase page in this.pages)
            {
                NavigationPageBase shown = page;
                Button button = new Button();
                button.Text = showText ? page.Caption : page.Caption.Substring(0, Math.Min(1, page.Caption.Length));
                button.Size = new Size(this.strip.Width - 6, 28);
                button.FlatStyle = page == this.selectedPage ? FlatStyle.Flat : FlatStyle.Standard;
                button.Click += delegate
                {
                    this.State = NavigationPaneState.Expanded;
                    this.SelectedPage = shown;
                };
                page.CaptionChanged -= this.OnPageCaptionChanged;
                page.CaptionChanged += this.OnPageCaptionChanged;
                this.strip.Controls.Add(button);
            }
        }

        private void OnPageCaptionChanged(object sender, EventArgs e)
        {
            this.OnPagesChanged();
        }
    }
}
