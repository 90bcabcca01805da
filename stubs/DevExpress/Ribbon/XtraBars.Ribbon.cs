// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    // A form that hosts a ribbon at the top and a status bar at the bottom.
    public class RibbonForm : Form
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private bool arranging;

        public RibbonForm()
        {
            this.appearance.Changed += new EventHandler(this.OnAppearanceChanged);
        }

        public AppearanceObject Appearance
        {
            get { return this.appearance; }
        }

        public FormBorderEffect FormBorderEffect { get; set; }

        public RibbonControl Ribbon { get; set; }

        public RibbonStatusBar StatusBar { get; set; }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            if (!this.appearance.BackColor.IsEmpty)
            {
                this.BackColor = this.appearance.BackColor;
            }
            this.Font = this.appearance.Font;
        }

        // The ribbon and the status bar take their edges before any other docked control.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (!this.arranging)
            {
                this.arranging = true;
                try
                {
                    this.MoveToDockFirst(this.StatusBar);
                    this.MoveToDockFirst(this.Ribbon);
                }
                finally
                {
                    this.arranging = false;
                }
            }
            base.OnLayout(levent);
        }

        private void MoveToDockFirst(Control control)
        {
            if (control != null && this.Controls.Contains(control) && this.Controls.GetChildIndex(control) != this.Controls.Count - 1)
            {
                this.Controls.SetChildIndex(control, this.Controls.Count - 1);
            }
        }
    }

    // The ribbon: the application (File) button and the page headers in a row, below them the selected page's groups
    // with a button per item link. Merging shows a child ribbon's pages after its own.
    public partial class RibbonControl : Control
    {
        private readonly RibbonPageCollection pages;
        private readonly RibbonBarItems items = new RibbonBarItems();
        private readonly FlowLayoutPanel header = new FlowLayoutPanel();
        private readonly FlowLayoutPanel body = new FlowLayoutPanel();
        private RibbonViewInfo viewInfo;
        private RibbonPage selectedPage;
        private RibbonControl mergedRibbon;
        private BarAndDockingController controller;
        private object applicationButtonDropDownControl;
        private string applicationButtonText = "File";
        private bool initialized;

        public RibbonControl()
        {
            this.pages = new RibbonPageCollection(this);
            this.pages.Changed += new EventHandler(this.OnContentChanged);
            this.Dock = DockStyle.Top;
            this.Height = 124;
            this.header.Dock = DockStyle.Top;
            this.header.Height = 30;
            this.header.WrapContents = false;
            this.body.Dock = DockStyle.Fill;
            this.body.WrapContents = false;
            this.body.BackColor = SystemColors.ControlLightLight;
            this.Controls.Add(this.body);
            this.Controls.Add(this.header);
        }

        public event RibbonMergeEventHandler Merge;

        public event RibbonMergeEventHandler UnMerge;

        public event ItemClickEventHandler ItemClick;

        public RibbonPageCollection Pages
        {
            get { return this.pages; }
        }

        public RibbonBarItems Items
        {
            get { return this.items; }
        }

        public RibbonStatusBar StatusBar { get; internal set; }

        public RibbonControl MergedRibbon
        {
            get { return this.mergedRibbon; }
        }

        public RibbonViewInfo ViewInfo
        {
            get
            {
                if (this.viewInfo == null)
                {
                    this.viewInfo = this.CreateViewInfo();
                }
                return this.viewInfo;
            }
        }

        public BarAndDockingController Controller
        {
            get { return this.controller; }
            set
            {
                if (this.controller != null)
                {
                    this.controller.Changed -= new EventHandler(this.OnContentChanged);
                }
                this.controller = value;
                if (this.controller != null)
                {
                    this.controller.Changed += new EventHandler(this.OnContentChanged);
                }
                this.OnContentChanged(this, EventArgs.Empty);
            }
        }

        public string ApplicationButtonText
        {
            get { return this.applicationButtonText; }
            set { this.applicationButtonText = value; this.OnContentChanged(this, EventArgs.Empty); }
        }

        // The control the application button opens: a BackstageViewControl.
        // The ribbon's look (Options page); the stand-in draws every style alike.
        public RibbonControlStyle RibbonStyle { get; set; }

        public object ApplicationButtonDropDownControl
        {
            get { return this.applicationButtonDropDownControl; }
            set
            {
                this.applicationButtonDropDownControl = value;
                BackstageViewControl backstage = value as BackstageViewControl;
                if (backstage != null)
                {
                    backstage.Ribbon = this;
                }
            }
        }

        public RibbonPage SelectedPage
        {
            get
            {
                if (this.selectedPage == null || !this.ShownPages().Contains(this.selectedPage))
                {
                    this.selectedPage = this.ShownPages().Count > 0 ? this.ShownPages()[0] : null;
                }
                return this.selectedPage;
            }
            set
            {
                this.selectedPage = value;
                if (this.initialized)
                {
                    foreach (Control control in this.header.Controls)
                    {
                        RadioButton pageHeader = control as RadioButton;
                        if (pageHeader != null)
                        {
                            pageHeader.Checked = pageHeader.Tag == value;
                        }
                    }
                    this.RebuildBody();
                }
            }
        }

        protected virtual RibbonViewInfo CreateViewInfo()
        {
            return new RibbonViewInfo(this);
        }

        public void ForceInitialize()
        {
            if (this.viewInfo == null)
            {
                this.viewInfo = this.CreateViewInfo();
            }
            this.initialized = true;
            this.Rebuild();
        }

        public void MergeRibbon(RibbonControl ribbon)
        {
            if (this.mergedRibbon != null)
            {
                this.UnMergeRibbon();
            }
            if (ribbon == null)
            {
                return;
            }
            this.mergedRibbon = ribbon;
            ribbon.pages.Changed += new EventHandler(this.OnContentChanged);
            RibbonMergeEventHandler handler = this.Merge;
            if (handler != null)
            {
                handler(this, new RibbonMergeEventArgs(ribbon));
            }
            this.OnContentChanged(this, EventArgs.Empty);
        }

        public void UnMergeRibbon()
        {
            RibbonControl ribbon = this.mergedRibbon;
            if (ribbon == null)
            {
                return;
            }
            ribbon.pages.Changed -= new EventHandler(this.OnContentChanged);
            this.mergedRibbon = null;
            RibbonMergeEventHandler handler = this.UnMerge;
            if (handler != null)
            {
                handler(this, new RibbonMergeEventArgs(ribbon));
            }
            this.OnContentChanged(this, EventArgs.Empty);
        }

        public void ShowApplicationButtonContentControl()
        {
            BackstageViewControl backstage = this.applicationButtonDropDownControl as BackstageViewControl;
            Form form = this.FindForm();
            if (backstage != null && form != null)
            {
                backstage.ShowView(form);
            }
        }

        public void HideApplicationButtonContentControl()
        {
            BackstageViewControl backstage = this.applicationButtonDropDownControl as BackstageViewControl;
            if (backstage != null)
            {
                backstage.HideView();
            }
        }

        internal void OnItemClick(RibbonControl owner, BarItemLink link)
        {
            link.Item.OnClick(link);
            ItemClickEventHandler handler = owner.ItemClick;
            if (handler != null)
            {
                handler(owner, new ItemClickEventArgs(link.Item, link));
            }
        }

        internal Font ItemFont
        {
            get { return this.controller != null ? this.controller.AppearancesRibbon.Item.Font : AppearanceObject.DefaultFont; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.initialized = true;
            this.Rebuild();
        }

        private List<RibbonPage> ShownPages()
        {
            List<RibbonPage> shown = new List<RibbonPage>();
            foreach (RibbonPage page in this.pages)
            {
                if (page.Visible)
                {
                    shown.Add(page);
                }
            }
            if (this.mergedRibbon != null)
            {
                foreach (RibbonPage page in this.mergedRibbon.pages)
                {
                    if (page.Visible)
                    {
                        shown.Add(page);
                    }
                }
            }
            return shown;
        }

        private void OnContentChanged(object sender, EventArgs e)
        {
            if (this.initialized)
            {
                this.Rebuild();
            }
        }

        private void Rebuild()
        {
            this.SuspendLayout();
            ClearControls(this.header);
            Font headerFont = this.controller != null ? this.controller.AppearancesRibbon.PageHeader.Font : AppearanceObject.DefaultFont;
            Button applicationButton = new Button();
            applicationButton.Text = this.applicationButtonText;
            applicationButton.Font = headerFont;
            applicationButton.AutoSize = true;
            applicationButton.BackColor = SystemColors.Highlight;
            applicationButton.ForeColor = SystemColors.HighlightText;
            applicationButton.Click += delegate { this.ShowApplicationButtonContentControl(); };
            this.header.Controls.Add(applicationButton);
            RibbonPage selected = this.SelectedPage;
            foreach (RibbonPage page in this.ShownPages())
            {
                RibbonPage shownPage = page;
                RadioButton pageHeader = new RadioButton();
                pageHeader.Appearance = Appearance.Button;
                pageHeader.AutoSize = true;
                pageHeader.Font = headerFont;
                pageHeader.Text = page.Text;
                pageHeader.Tag = page;
                pageHeader.AutoCheck = false;
                pageHeader.FlatStyle = FlatStyle.Flat;
                pageHeader.FlatAppearance.BorderSize = 0;
                pageHeader.FlatAppearance.CheckedBackColor = SystemColors.ControlLightLight;
                pageHeader.Checked = page == selected;
                pageHeader.Click += delegate { this.SelectedPage = shownPage; };
                this.header.Controls.Add(pageHeader);
            }
            this.RebuildBody();
            this.ResumeLayout();
        }

        private void RebuildBody()
        {
            this.SuspendLayout();
            ClearControls(this.body);
            Font groupFont = this.controller != null ? this.controller.AppearancesRibbon.PageGroupCaption.Font : AppearanceObject.DefaultFont;
            RibbonPage selected = this.SelectedPage;
            if (selected != null)
            {
                RibbonControl owner = selected.Ribbon ?? this;
                foreach (RibbonPageGroup group in selected.Groups)
                {
                    if (group.Visible)
                    {
                        this.body.Controls.Add(this.CreateGroupControl(owner, group, groupFont));
                    }
                }
            }
            this.ResumeLayout();
        }

        private Control CreateGroupControl(RibbonControl owner, RibbonPageGroup group, Font captionFont)
        {
            FlowLayoutPanel links = new FlowLayoutPanel();
            links.WrapContents = false;
            links.Location = new Point(0, 0);
            foreach (BarItemLink link in group.ItemLinks)
            {
                links.Controls.Add(BarItemLinkView.Create(link, this.ItemFont, delegate(BarItemLink clicked) { this.OnItemClick(owner, clicked); }));
            }
            Label caption = new Label();
            caption.Text = group.Text;
            caption.Font = captionFont;
            caption.AutoSize = true;
            caption.ForeColor = SystemColors.GrayText;
            Panel panel = new Panel();
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Controls.Add(links);
            panel.Controls.Add(caption);
            Size linksSize = links.GetPreferredSize(Size.Empty);
            links.Size = linksSize;
            Size captionSize = caption.GetPreferredSize(Size.Empty);
            int height = Math.Max(this.Height - this.header.Height - 8, linksSize.Height + captionSize.Height + 4);
            panel.Size = new Size(Math.Max(linksSize.Width, captionSize.Width) + 8, height);
            caption.Location = new Point((panel.Width - captionSize.Width) / 2, height - captionSize.Height - 4);
            caption.BringToFront();
            return panel;
        }

        // The children going are not laid out again while the others are removed.
        internal static void ClearControls(Control parent)
        {
            parent.SuspendLayout();
            while (parent.Controls.Count > 0)
            {
                Control child = parent.Controls[0];
                parent.Controls.RemoveAt(0);
                child.Dispose();
            }
            parent.ResumeLayout(false);
        }
    }

    public class RibbonBarItems : Collection<BarItem>
    {
    }

    public class RibbonPage
    {
        private readonly RibbonPageGroupCollection groups;
        private string text = string.Empty;
        private bool visible = true;

        public RibbonPage()
        {
            this.groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPage(string text) : this()
        {
            this.text = text;
        }

        internal event EventHandler Changed;

        public string Name { get; set; }

        public object Tag { get; set; }

        public RibbonControl Ribbon { get; internal set; }

        public string Text
        {
            get { return this.text; }
            set { this.text = value; this.OnChanged(this, EventArgs.Empty); }
        }

        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; this.OnChanged(this, EventArgs.Empty); }
        }

        public RibbonPageGroupCollection Groups
        {
            get { return this.groups; }
        }

        internal void OnChanged(object sender, EventArgs e)
        {
            EventHandler handler = this.Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    public class RibbonPageGroup
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private string text = string.Empty;
        private bool visible = true;

        public RibbonPageGroup()
        {
            this.itemLinks.Changed += new EventHandler(this.OnChanged);
        }

        public RibbonPageGroup(string text) : this()
        {
            this.text = text;
        }

        internal event EventHandler Changed;

        public string Name { get; set; }

        public RibbonPage Page { get; internal set; }

        public string Text
        {
            get { return this.text; }
            set { this.text = value; this.OnChanged(this, EventArgs.Empty); }
        }

        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; this.OnChanged(this, EventArgs.Empty); }
        }

        public BarItemLinkCollection ItemLinks
        {
            get { return this.itemLinks; }
        }

        private void OnChanged(object sender, EventArgs e)
        {
            EventHandler handler = this.Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        internal event EventHandler Changed;

        protected override void InsertItem(int index, RibbonPage item)
        {
            base.InsertItem(index, item);
            item.Ribbon = this.ribbon;
            item.Changed += new EventHandler(this.OnChanged);
            this.OnChanged(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            RibbonPage item = this[index];
            base.RemoveItem(index);
            item.Changed -= new EventHandler(this.OnChanged);
            item.Ribbon = null;
            this.OnChanged(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            while (this.Count > 0)
            {
                this.RemoveItem(this.Count - 1);
            }
        }

        protected override void SetItem(int index, RibbonPage item)
        {
            this.RemoveItem(index);
            this.InsertItem(index, item);
        }

        private void OnChanged(object sender, EventArgs e)
        {
            EventHandler handler = this.Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            base.InsertItem(index, item);
            item.Page = this.page;
            item.Changed += new EventHandler(this.page.OnChanged);
            this.page.OnChanged(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            RibbonPageGroup item = this[index];
            base.RemoveItem(index);
            item.Changed -= new EventHandler(this.page.OnChanged);
            item.Page = null;
            this.page.OnChanged(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            while (this.Count > 0)
            {
                this.RemoveItem(this.Count - 1);
            }
        }

        protected override void SetItem(int index, RibbonPageGroup item)
        {
            this.RemoveItem(index);
            this.InsertItem(index, item);
        }
    }

    public class RibbonMergeEventArgs : EventArgs
    {
        private readonly RibbonControl mergedChild;

        public RibbonMergeEventArgs(RibbonControl mergedChild)
        {
            this.mergedChild = mergedChild;
        }

        public RibbonControl MergedChild
        {
            get { return this.mergedChild; }
        }
    }

    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);

    // The status bar: its item links in a row (right-aligned ones on the right), then a merged child bar's links.
    public class RibbonStatusBar : Control
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private readonly FlowLayoutPanel left = new FlowLayoutPanel();
        private readonly FlowLayoutPanel right = new FlowLayoutPanel();
        private RibbonControl ribbon;
        private RibbonStatusBar mergedStatusBar;

        public RibbonStatusBar()
        {
            this.Dock = DockStyle.Bottom;
            this.Height = 26;
            this.BackColor = SystemColors.ControlDark;
            this.left.Dock = DockStyle.Fill;
            this.left.WrapContents = false;
            this.right.Dock = DockStyle.Right;
            this.right.WrapContents = false;
            this.right.AutoSize = true;
            this.Controls.Add(this.left);
            this.Controls.Add(this.right);
            this.itemLinks.Changed += new EventHandler(this.OnLinksChanged);
        }

        public RibbonStatusBar(RibbonControl ribbon) : this()
        {
            this.Ribbon = ribbon;
        }

        // The bar keeps the bottom edge of its container whatever its place in the z-order (in front it would be docked
        // after the filling control, over its bottom).
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.Parent != null)
                this.Parent.Layout += this.OnParentLayout;
        }

        private void OnParentLayout(object sender, LayoutEventArgs e)
        {
            Control parent = (Control)sender;
            if (parent == this.Parent && parent.Controls.GetChildIndex(this) != parent.Controls.Count - 1)
                parent.Controls.SetChildIndex(this, parent.Controls.Count - 1);
        }

        public BarItemLinkCollection ItemLinks
        {
            get { return this.itemLinks; }
        }

        public RibbonControl Ribbon
        {
            get { return this.ribbon; }
            set
            {
                this.ribbon = value;
                if (value != null)
                {
                    value.StatusBar = this;
                }
                this.Rebuild();
            }
        }

        public RibbonStatusBar MergedStatusBar
        {
            get { return this.mergedStatusBar; }
        }

        public void MergeStatusBar(RibbonStatusBar statusBar)
        {
            this.UnMergeStatusBar();
            this.mergedStatusBar = statusBar;
            if (statusBar != null)
            {
                statusBar.itemLinks.Changed += new EventHandler(this.OnLinksChanged);
            }
            this.Rebuild();
        }

        public void UnMergeStatusBar()
        {
            if (this.mergedStatusBar != null)
            {
                this.mergedStatusBar.itemLinks.Changed -= new EventHandler(this.OnLinksChanged);
                this.mergedStatusBar = null;
            }
            this.Rebuild();
        }

        private void OnLinksChanged(object sender, EventArgs e)
        {
            this.Rebuild();
        }

        private void Rebuild()
        {
            this.SuspendLayout();
            RibbonControl.ClearControls(this.left);
            RibbonControl.ClearControls(this.right);
            this.AddLinks(this, this.itemLinks);
            if (this.mergedStatusBar != null)
            {
                this.AddLinks(this.mergedStatusBar, this.mergedStatusBar.itemLinks);
            }
            this.ResumeLayout();
        }

        private void AddLinks(RibbonStatusBar owner, BarItemLinkCollection links)
        {
            Font font = this.ribbon != null ? this.ribbon.ItemFont : AppearanceObject.DefaultFont;
            foreach (BarItemLink link in links)
            {
                Control control = BarItemLinkView.Create(link, font, delegate(BarItemLink clicked) { owner.OnItemClick(clicked); });
                if (link.Item.Alignment == BarItemLinkAlignment.Right)
                {
                    this.right.Controls.Add(control);
                }
                else
                {
                    this.left.Controls.Add(control);
                }
            }
        }

        private void OnItemClick(BarItemLink link)
        {
            if (this.ribbon != null)
            {
                this.ribbon.OnItemClick(this.ribbon, link);
            }
            else
            {
                link.Item.OnClick(link);
            }
        }
    }
}
