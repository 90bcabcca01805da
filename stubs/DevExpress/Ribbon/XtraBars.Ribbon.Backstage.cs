// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace DevExpress.XtraBars.Ribbon
{
    public enum BackstageViewPaintStyle
    {
        Default,
        Flat,
        Skin
    }

    public enum BackstageViewStyle
    {
        Default,
        Office2010,
        Office2013
    }

    public enum BackstageViewShowRibbonItems
    {
        Default,
        None,
        ApplicationButton,
        FormButtons,
        Title,
        All
    }

    // The File menu: shown from the ribbon's application button, it covers the form; its items stand in a left
    // column (a back button first), the selected tab's content fills the rest.
    public partial class BackstageViewControl : Control
    {
        private readonly BackstageViewItemCollection items;
        private readonly Panel itemColumn = new Panel();
        private readonly FlowLayoutPanel itemPanel = new FlowLayoutPanel();
        private readonly Panel contentPanel = new Panel();
        private readonly BackstageViewInfo viewInfo;
        private BarAndDockingController controller;
        private BackstageViewTabItem selectedTab;

        public BackstageViewControl()
        {
            this.items = new BackstageViewItemCollection(this);
            this.viewInfo = new BackstageViewInfo(this);
            this.Visible = false;
            this.BackColor = SystemColors.Window;
            this.itemColumn.Dock = DockStyle.Left;
            this.itemColumn.Width = 170;
            this.itemColumn.BackColor = SystemColors.Highlight;
            this.itemPanel.Dock = DockStyle.Fill;
            this.itemPanel.FlowDirection = FlowDirection.TopDown;
            this.itemPanel.WrapContents = false;
            this.itemColumn.Controls.Add(this.itemPanel);
            this.contentPanel.Dock = DockStyle.Fill;
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.itemColumn);
        }

        public event BackstageViewItemEventHandler ItemClick;

        public event EventHandler Shown;

        public event EventHandler Hidden;

        public event BackstageViewItemCancelEventHandler SelectedTabChanging;

        public event BackstageViewItemEventHandler SelectedTabChanged;

        public BackstageViewItemCollection Items
        {
            get { return this.items; }
        }

        public RibbonControl Ribbon { get; internal set; }

        public BackstageViewInfo ViewInfo
        {
            get { return this.viewInfo; }
        }

        public BarAndDockingController Controller
        {
            get { return this.controller; }
            set
            {
                if (this.controller != null)
                {
                    this.controller.Changed -= new EventHandler(this.OnItemsChanged);
                }
                this.controller = value;
                if (this.controller != null)
                {
                    this.controller.Changed += new EventHandler(this.OnItemsChanged);
                }
                this.Rebuild();
            }
        }

        public bool AllowGlyphSkinning { get; set; }

        public bool ShowItemFocusCue { get; set; }

        public BackstageViewPaintStyle PaintStyle { get; set; }

        public BackstageViewStyle Style { get; set; }

        public BackstageViewShowRibbonItems ShowRibbonItems { get; set; }

        public BackstageViewTabItem SelectedTab
        {
            get { return this.selectedTab; }
            set
            {
                if (value == this.selectedTab)
                {
                    return;
                }
                BackstageViewItemCancelEventHandler changing = this.SelectedTabChanging;
                if (changing != null)
                {
                    BackstageViewItemCancelEventArgs args = new BackstageViewItemCancelEventArgs(value);
                    changing(this, args);
                    if (args.Cancel)
                    {
                        return;
                    }
                }
                this.selectedTab = value;
                this.ShowContent();
                foreach (Control control in this.itemPanel.Controls)
                {
                    this.UpdateButton(control);
                }
                BackstageViewItemEventHandler changed = this.SelectedTabChanged;
                if (changed != null)
                {
                    changed(this, new BackstageViewItemEventArgs(value));
                }
            }
        }

        internal void ShowView(Form form)
        {
            if (this.Parent != form)
            {
                form.Controls.Add(this);
            }
            this.Bounds = form.ClientRectangle;
            this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Rebuild();
            this.Visible = true;
            this.BringToFront();
            if (this.selectedTab == null)
            {
                foreach (BackstageViewItem item in this.items)
                {
                    BackstageViewTabItem tab = item as BackstageViewTabItem;
                    if (tab != null && tab.Visible && tab.Enabled)
                    {
                        this.SelectedTab = tab;
                        break;
                    }
                }
            }
            EventHandler handler = this.Shown;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        internal void HideView()
        {
            if (!this.Visible)
            {
                return;
            }
            this.Visible = false;
            EventHandler handler = this.Hidden;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        internal void OnItemsChanged(object sender, EventArgs e)
        {
            if (this.selectedTab != null && !this.items.Contains(this.selectedTab))
            {
                this.selectedTab = null;
                this.ShowContent();
            }
            BackstageViewItem changed = sender as BackstageViewItem;
            if (changed == null)
            {
                this.Rebuild();
                return;
            }
            if (changed == this.selectedTab)
            {
                this.ShowContent();
            }
            foreach (Control control in this.itemPanel.Controls)
            {
                if (control.Tag == changed)
                {
                    this.UpdateButton(control);
                }
            }
        }

        private void UpdateButton(Control control)
        {
            BackstageViewItem item = control.Tag as BackstageViewItem;
            if (item == null)
            {
                return;
            }
            control.Text = item.Caption;
            ((Button)control).Image = item.Glyph;
            control.Enabled = item.Enabled;
            control.Visible = item.Visible;
            control.BackColor = item == this.selectedTab ? SystemColors.HotTrack : this.itemColumn.BackColor;
        }

        // The item buttons with their bounds in this control's coordinates.
        internal BackstageViewItemViewInfo GetItemInfo(Point point)
        {
            foreach (Control control in this.itemPanel.Controls)
            {
                BackstageViewItem item = control.Tag as BackstageViewItem;
                if (item == null || !control.Visible)
                {
                    continue;
                }
                Rectangle bounds = new Rectangle(this.OffsetOf(control), control.Size);
                if (bounds.Contains(point))
                {
                    return new BackstageViewItemViewInfo(item, bounds);
                }
            }
            return null;
        }

        private Point OffsetOf(Control control)
        {
            Point offset = Point.Empty;
            for (Control current = control; current != null && current != this; current = current.Parent)
            {
                offset.Offset(current.Location);
            }
            return offset;
        }

        private void ShowContent()
        {
            this.contentPanel.Controls.Clear();
            if (this.selectedTab != null && this.selectedTab.ContentControl != null)
            {
                this.selectedTab.ContentControl.Dock = DockStyle.Fill;
                this.contentPanel.Controls.Add(this.selectedTab.ContentControl);
            }
        }

        private void Rebuild()
        {
            this.SuspendLayout();
            RibbonControl.ClearControls(this.itemPanel);
            Font font = this.controller != null ? this.controller.AppearancesBackstageView.Caption.Font : AppearanceObject.DefaultFont;
            Button back = this.CreateItemButton("\u2190", font);
            back.Click += delegate { this.HideView(); };
            this.itemPanel.Controls.Add(back);
            foreach (BackstageViewItem item in this.items)
            {
                BackstageViewItem shown = item;
                Button button = this.CreateItemButton(item.Caption, font);
                button.Tag = item;
                this.UpdateButton(button);
                if (item is BackstageViewTabItem)
                {
                    button.MouseDown += delegate(object sender, MouseEventArgs e) { this.OnTabMouseDown((Control)sender, (BackstageViewTabItem)shown, e); };
                }
                else
                {
                    button.Click += delegate { this.OnButtonClick(shown); };
                }
                this.itemPanel.Controls.Add(button);
            }
            this.ResumeLayout();
        }

        private Button CreateItemButton(string text, Font font)
        {
            Button button = new Button();
            button.Text = text;
            button.Font = font;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.ForeColor = SystemColors.HighlightText;
            button.TextAlign = ContentAlignment.MiddleLeft;
            button.ImageAlign = ContentAlignment.MiddleLeft;
            button.TextImageRelation = TextImageRelation.ImageBeforeText;
            button.Width = this.itemColumn.Width - 8;
            button.Height = Math.Max(32, font.Height + 12);
            return button;
        }

        // A press on a tab goes through MouseDown first; a handler that marks it handled keeps the tab from opening.
        private void OnTabMouseDown(Control button, BackstageViewTabItem tab, MouseEventArgs e)
        {
            Point location = this.OffsetOf(button);
            location.Offset(e.Location);
            DXMouseEventArgs args = new DXMouseEventArgs(e.Button, e.Clicks, location.X, location.Y, e.Delta);
            this.OnMouseDown(args);
            if (args.Handled)
            {
                return;
            }
            this.SelectedTab = tab;
            if (this.selectedTab == tab)
            {
                this.RaiseItemClick(tab);
            }
        }

        private void OnButtonClick(BackstageViewItem item)
        {
            this.RaiseItemClick(item);
            this.HideView();
        }

        private void RaiseItemClick(BackstageViewItem item)
        {
            item.OnItemClick(this);
            BackstageViewItemEventHandler handler = this.ItemClick;
            if (handler != null)
            {
                handler(this, new BackstageViewItemEventArgs(item));
            }
        }
    }

    public class BackstageViewItemCollection : Collection<BackstageViewItem>
    {
        private readonly BackstageViewControl owner;

        internal BackstageViewItemCollection(BackstageViewControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, BackstageViewItem item)
        {
            base.InsertItem(index, item);
            item.Owner = this.owner;
            this.owner.OnItemsChanged(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            BackstageViewItem item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            this.owner.OnItemsChanged(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            while (this.Count > 0)
            {
                this.RemoveItem(this.Count - 1);
            }
        }

        protected override void SetItem(int index, BackstageViewItem item)
        {
            this.RemoveItem(index);
            this.InsertItem(index, item);
        }
    }

    public abstract partial class BackstageViewItem : Component
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private bool visible = true;
        private Image glyph;

        public event BackstageViewItemEventHandler ItemClick;

        public string Name { get; set; }

        public object Tag { get; set; }

        public BackstageViewControl Owner { get; internal set; }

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

        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; this.OnChanged(); }
        }

        public Image Glyph
        {
            get { return this.glyph; }
            set { this.glyph = value; this.OnChanged(); }
        }

        internal void OnItemClick(BackstageViewControl sender)
        {
            BackstageViewItemEventHandler handler = this.ItemClick;
            if (handler != null)
            {
                handler(sender, new BackstageViewItemEventArgs(this));
            }
        }

        internal void OnChanged()
        {
            if (this.Owner != null)
            {
                this.Owner.OnItemsChanged(this, EventArgs.Empty);
            }
        }
    }

    public class BackstageViewButtonItem : BackstageViewItem
    {
    }

    public class BackstageViewTabItem : BackstageViewItem
    {
        private BackstageViewClientControl contentControl;

        public BackstageViewClientControl ContentControl
        {
            get { return this.contentControl; }
            set { this.contentControl = value; this.OnChanged(); }
        }

        public bool Selected
        {
            get { return this.Owner != null && this.Owner.SelectedTab == this; }
            set
            {
                if (value && this.Owner != null)
                {
                    this.Owner.SelectedTab = this;
                }
            }
        }
    }

    // The page a backstage tab shows.
    public class BackstageViewClientControl : Panel
    {
    }

    public class BackstageViewItemEventArgs : EventArgs
    {
        private readonly BackstageViewItem item;

        public BackstageViewItemEventArgs(BackstageViewItem item)
        {
            this.item = item;
        }

        public BackstageViewItem Item
        {
            get { return this.item; }
        }
    }

    public class BackstageViewItemCancelEventArgs : BackstageViewItemEventArgs
    {
        public BackstageViewItemCancelEventArgs(BackstageViewItem item) : base(item)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public delegate void BackstageViewItemCancelEventHandler(object sender, BackstageViewItemCancelEventArgs e);
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonViewInfo
    {
        private readonly RibbonControl ribbon;

        public RibbonViewInfo(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public RibbonControl Ribbon
        {
            get { return this.ribbon; }
        }
    }

    public class BackstageViewInfo
    {
        private readonly BackstageViewControl owner;

        public BackstageViewInfo(BackstageViewControl owner)
        {
            this.owner = owner;
        }

        // The item under a point of the backstage view, or null.
        public BackstageViewItemViewInfo GetItemByPoint(Point point)
        {
            return this.owner.GetItemInfo(point);
        }
    }

    public class BackstageViewItemViewInfo
    {
        private readonly BackstageViewItem item;
        private readonly Rectangle bounds;

        public BackstageViewItemViewInfo(BackstageViewItem item, Rectangle bounds)
        {
            this.item = item;
            this.bounds = bounds;
        }

        public BackstageViewItem Item
        {
            get { return this.item; }
        }

        public Rectangle Bounds
        {
            get { return this.bounds; }
        }
    }
}
