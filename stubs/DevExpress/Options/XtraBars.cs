// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public GalleryItem(string caption, object value)
        {
            this.Caption = caption;
            this.Value = value;
        }

        public string Caption { get; set; }

        public string Hint { get; set; }

        public object Value { get; set; }
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
    }

    public class GalleryItemGroup
    {
        private readonly GalleryItemCollection items = new GalleryItemCollection();

        public string Caption { get; set; }

        public GalleryItemCollection Items
        {
            get { return this.items; }
        }
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            this.Item = item;
        }

        public GalleryItem Item { get; private set; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryControlGallery
    {
        private readonly GalleryItemGroupCollection groups = new GalleryItemGroupCollection();

        public event GalleryItemClickEventHandler ItemClick;

        public GalleryItemGroupCollection Groups
        {
            get { return this.groups; }
        }

        internal void OnItemClick(object sender, GalleryItem item)
        {
            GalleryItemClickEventHandler handler = this.ItemClick;
            if (handler != null)
            {
                handler(sender, new GalleryItemClickEventArgs(item));
            }
        }
    }

    // The gallery's groups and items as a list (group captions as headers); a click raises Gallery.ItemClick.
    public class GalleryControl : ListView
    {
        private readonly GalleryControlGallery gallery = new GalleryControlGallery();

        public GalleryControl()
        {
            this.View = View.List;
            this.MultiSelect = false;
            this.HideSelection = false;
        }

        public GalleryControlGallery Gallery
        {
            get { return this.gallery; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.RefreshItems();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                this.RefreshItems();
            }
        }

        internal void RefreshItems()
        {
            this.BeginUpdate();
            try
            {
                this.Items.Clear();
                this.Groups.Clear();
                foreach (GalleryItemGroup group in this.gallery.Groups)
                {
                    ListViewGroup listGroup = new ListViewGroup(group.Caption);
                    this.Groups.Add(listGroup);
                    foreach (GalleryItem item in group.Items)
                    {
                        ListViewItem listItem = new ListViewItem(item.Caption, listGroup);
                        listItem.ToolTipText = item.Hint;
                        listItem.Tag = item;
                        this.Items.Add(listItem);
                    }
                }
            }
            finally
            {
                this.EndUpdate();
            }
        }

        protected override void OnItemActivate(EventArgs e)
        {
            base.OnItemActivate(e);
            this.ClickSelected();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            this.ClickSelected();
        }

        private void ClickSelected()
        {
            if (this.SelectedItems.Count > 0)
            {
                this.gallery.OnItemClick(this, (GalleryItem)this.SelectedItems[0].Tag);
            }
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    // Fills a gallery with the skins the look and feel knows; clicking one applies it.
    public static class SkinHelper
    {
        private static readonly string[][] skinGroups =
        {
            new[] { "Standard Skins", "Office 2019 Colorful", "Office 2019 Black", "Office 2019 White", "Office 2019 Dark Gray", "The Bezier", "Basic", "DevExpress Style", "DevExpress Dark Style" },
            new[] { "Classic Skins", "Visual Studio 2013 Blue", "Visual Studio 2013 Dark", "Office 2016 Colorful", "Office 2016 Dark" }
        };

        public static void InitSkinGallery(GalleryControl galleryControl)
        {
            foreach (string[] names in skinGroups)
            {
                GalleryItemGroup group = new GalleryItemGroup();
                group.Caption = names[0];
                for (int i = 1; i < names.Length; i++)
                {
                    group.Items.Add(new GalleryItem(names[i], names[i]));
                }
                galleryControl.Gallery.Groups.Add(group);
            }
            galleryControl.Gallery.ItemClick += (sender, e) => UserLookAndFeel.Default.SetSkinStyle((string)e.Item.Value);
        }
    }
}
