// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    // The fonts of bars, ribbons and backstage views that use this controller.
    public class BarAndDockingController : Component
    {
        private readonly BarAppearances appearancesBar;
        private readonly RibbonAppearances appearancesRibbon;
        private readonly BackstageViewAppearances appearancesBackstageView;

        public BarAndDockingController()
        {
            EventHandler changed = new EventHandler(this.OnAppearanceChanged);
            this.appearancesBar = new BarAppearances(changed);
            this.appearancesRibbon = new RibbonAppearances(changed);
            this.appearancesBackstageView = new BackstageViewAppearances(changed);
        }

        public event EventHandler Changed;

        public BarAppearances AppearancesBar
        {
            get { return this.appearancesBar; }
        }

        public RibbonAppearances AppearancesRibbon
        {
            get { return this.appearancesRibbon; }
        }

        public BackstageViewAppearances AppearancesBackstageView
        {
            get { return this.appearancesBackstageView; }
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            EventHandler handler = this.Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    public class BarAppearances
    {
        private readonly EventHandler changed;
        private readonly SubMenuAppearances subMenu;
        private Font itemsFont;

        internal BarAppearances(EventHandler changed)
        {
            this.changed = changed;
            this.subMenu = new SubMenuAppearances(changed);
        }

        public Font ItemsFont
        {
            get { return this.itemsFont ?? AppearanceObject.DefaultFont; }
            set { this.itemsFont = value; this.changed(this, EventArgs.Empty); }
        }

        public SubMenuAppearances SubMenu
        {
            get { return this.subMenu; }
        }
    }

    public class SubMenuAppearances
    {
        private readonly AppearanceObject item = new AppearanceObject();

        internal SubMenuAppearances(EventHandler changed)
        {
            this.item.Changed += changed;
        }

        public AppearanceObject Item
        {
            get { return this.item; }
        }
    }

    public class RibbonAppearances
    {
        private readonly AppearanceObject formCaption = new AppearanceObject();
        private readonly AppearanceObject pageHeader = new AppearanceObject();
        private readonly AppearanceObject pageCategory = new AppearanceObject();
        private readonly AppearanceObject pageGroupCaption = new AppearanceObject();
        private readonly AppearanceObject item = new AppearanceObject();
        private readonly AppearanceObject itemDisabled = new AppearanceObject();
        private readonly AppearanceObject itemDescription = new AppearanceObject();
        private readonly AppearanceObject itemDescriptionDisabled = new AppearanceObject();

        internal RibbonAppearances(EventHandler changed)
        {
            foreach (AppearanceObject appearance in new AppearanceObject[] { this.formCaption, this.pageHeader, this.pageCategory, this.pageGroupCaption, this.item, this.itemDisabled, this.itemDescription, this.itemDescriptionDisabled })
            {
                appearance.Changed += changed;
            }
        }

        public AppearanceObject FormCaption { get { return this.formCaption; } }
        public AppearanceObject PageHeader { get { return this.pageHeader; } }
        public AppearanceObject PageCategory { get { return this.pageCategory; } }
        public AppearanceObject PageGroupCaption { get { return this.pageGroupCaption; } }
        public AppearanceObject Item { get { return this.item; } }
        public AppearanceObject ItemDisabled { get { return this.itemDisabled; } }
        public AppearanceObject ItemDescription { get { return this.itemDescription; } }
        public AppearanceObject ItemDescriptionDisabled { get { return this.itemDescriptionDisabled; } }
    }

    public class BackstageViewAppearances
    {
        private readonly AppearanceObject caption = new AppearanceObject();

        internal BackstageViewAppearances(EventHandler changed)
        {
            this.caption.Changed += changed;
        }

        public AppearanceObject Caption
        {
            get { return this.caption; }
        }
    }

    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public enum BarItemLinkAlignment
    {
        Default,
        Left,
        Right
    }

    // A command shown by ribbons and status bars through its links; Changed tells them to redraw it.
    public class BarItem : Component
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private BarItemLinkAlignment alignment = BarItemLinkAlignment.Default;
        private Image glyph;

        public event ItemClickEventHandler ItemClick;

        internal event EventHandler Changed;

        public string Name { get; set; }

        public object Tag { get; set; }

        public string Caption
        {
            get { return this.caption; }
            set { this.caption = value ?? string.Empty; this.OnChanged(); }
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; this.OnChanged(); }
        }

        public BarItemVisibility Visibility
        {
            get { return this.visibility; }
            set { this.visibility = value; this.OnChanged(); }
        }

        public BarItemLinkAlignment Alignment
        {
            get { return this.alignment; }
            set { this.alignment = value; this.OnChanged(); }
        }

        public Image Glyph
        {
            get { return this.glyph; }
            set { this.glyph = value; this.OnChanged(); }
        }

        public void PerformClick()
        {
            this.OnClick(null);
        }

        internal virtual void OnClick(BarItemLink link)
        {
            ItemClickEventHandler handler = this.ItemClick;
            if (handler != null)
            {
                handler(this, new ItemClickEventArgs(this, link));
            }
        }

        // The control a ribbon group or status bar shows for a link of this item.
        internal virtual Control CreateControl()
        {
            Button button = new Button();
            button.AutoSize = true;
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            return button;
        }

        internal virtual void UpdateControl(Control control)
        {
            control.Text = this.Caption;
            control.Enabled = this.Enabled;
            control.Visible = this.Visibility != BarItemVisibility.Never && this.Visibility != BarItemVisibility.OnlyInCustomizing;
            ButtonBase button = control as ButtonBase;
            if (button != null)
            {
                button.Image = this.Glyph;
            }
        }

        internal void OnChanged()
        {
            EventHandler handler = this.Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
        internal override Control CreateControl()
        {
            Label label = new Label();
            label.AutoSize = true;
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.Padding = new Padding(2, 4, 2, 2);
            return label;
        }
    }

    // A toggle: a click flips Checked and raises CheckedChanged, then ItemClick.
    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return this.isChecked; }
            set
            {
                if (this.isChecked == value)
                {
                    return;
                }
                this.isChecked = value;
                this.OnChanged();
                ItemClickEventHandler handler = this.CheckedChanged;
                if (handler != null)
                {
                    handler(this, new ItemClickEventArgs(this, null));
                }
            }
        }

        internal override Control CreateControl()
        {
            CheckBox box = new CheckBox();
            box.Appearance = Appearance.Button;
            box.AutoCheck = false;
            box.AutoSize = true;
            box.TextImageRelation = TextImageRelation.ImageAboveText;
            return box;
        }

        internal override void UpdateControl(Control control)
        {
            base.UpdateControl(control);
            ((CheckBox)control).Checked = this.Checked;
        }

        internal override void OnClick(BarItemLink link)
        {
            this.Checked = !this.Checked;
            base.OnClick(link);
        }
    }

    public class BarItemLink
    {
        private readonly BarItem item;

        public BarItemLink(BarItem item)
        {
            this.item = item;
        }

        public BarItem Item
        {
            get { return this.item; }
        }
    }

    // Links of the items a group or status bar shows, in order.
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event EventHandler Changed;

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            this.Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            this.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            this.OnChanged();
        }

        protected override void SetItem(int index, BarItemLink item)
        {
            base.SetItem(index, item);
            this.OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            this.OnChanged();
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

    public class ItemClickEventArgs : EventArgs
    {
        private readonly BarItem item;
        private readonly BarItemLink link;

        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            this.item = item;
            this.link = link;
        }

        public BarItem Item
        {
            get { return this.item; }
        }

        public BarItemLink Link
        {
            get { return this.link; }
        }
    }

    // Makes the control for a link, keeps it up to date while the item changes, and reports its clicks.
    internal static class BarItemLinkView
    {
        internal static Control Create(BarItemLink link, Font font, Action<BarItemLink> click)
        {
            BarItem item = link.Item;
            Control control = item.CreateControl();
            control.Font = font;
            item.UpdateControl(control);
            EventHandler changed = delegate { item.UpdateControl(control); };
            item.Changed += changed;
            control.Disposed += delegate { item.Changed -= changed; };
            control.Click += delegate { click(link); };
            return control;
        }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
