// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemCheckMode
    {
        None = 0,
        Single = 1,
        Multiple = 2
    }

    public enum TileControlScrollMode
    {
        Default = 0,
        ScrollButtons = 1,
        ScrollBar = 2,
        None = 3
    }

    public enum TileItemContentAlignment
    {
        Default = 0,
        TopLeft = 1,
        TopCenter = 2,
        TopRight = 3,
        MiddleLeft = 4,
        MiddleCenter = 5,
        MiddleRight = 6,
        BottomLeft = 7,
        BottomCenter = 8,
        BottomRight = 9,
        Manual = 10
    }

    public interface ITileItem
    {
        object Tag { get; set; }

        string Text { get; set; }
    }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    // A text or image part of a tile.
    public class TileItemElement
    {
        public string Text { get; set; }

        public Image Image { get; set; }

        public TileItemContentAlignment TextAlignment { get; set; }

        public TileItemContentAlignment ImageAlignment { get; set; }

        public int MaxWidth { get; set; }

        public bool StretchHorizontal { get; set; }

        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
    }

    public class TileItemElementCollection : Collection<TileItemElement>
    {
    }

    // A tile: elements, a tag, a checked state; belongs to a group of a tile control.
    public class TileItem : ITileItem
    {
        private bool isChecked;

        public TileItem()
        {
            Elements = new TileItemElementCollection();
        }

        public event TileItemClickEventHandler ItemClick;

        public TileItemElementCollection Elements { get; private set; }

        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();

        public object Tag { get; set; }

        public string Name { get; set; }

        public bool Visible { get; set; } = true;

        public TileGroup Group { get; internal set; }

        public TileControl Control
        {
            get { return Group == null ? null : Group.Control; }
        }

        public string Text
        {
            get { return Elements.Count > 0 ? Elements[0].Text : string.Empty; }
            set
            {
                if (Elements.Count == 0)
                {
                    Elements.Add(new TileItemElement());
                }
                Elements[0].Text = value;
            }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                if (Control != null)
                {
                    Control.Invalidate();
                }
            }
        }

        internal void RaiseItemClick()
        {
            ItemClick?.Invoke(this, new TileItemEventArgs(this));
        }
    }

    public class TileItemCollection : Collection<TileItem>
    {
        private readonly TileGroup group;

        public TileItemCollection(TileGroup group)
        {
            this.group = group;
        }

        protected override void InsertItem(int index, TileItem item)
        {
            base.InsertItem(index, item);
            item.Group = group;
            group.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Group = null;
            base.RemoveItem(index);
            group.Changed();
        }
    }

    public class TileGroup
    {
        public TileGroup()
        {
            Items = new TileItemCollection(this);
        }

        public string Text { get; set; }

        public string Name { get; set; }

        public bool Visible { get; set; } = true;

        public TileItemCollection Items { get; private set; }

        public TileControl Control { get; internal set; }

        internal void Changed()
        {
            if (Control != null)
            {
                Control.Invalidate();
            }
        }
    }

    public class TileGroupCollection : Collection<TileGroup>
    {
        private readonly TileControl control;

        public TileGroupCollection(TileControl control)
        {
            this.control = control;
        }

        protected override void InsertItem(int index, TileGroup item)
        {
            base.InsertItem(index, item);
            item.Control = control;
            control.Invalidate();
        }
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item)
        {
            Item = item;
        }

        public TileItem Item { get; private set; }
    }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    // Graphics the view info measures with.
    public class GraphicsInfo
    {
        private Control owner;

        public Graphics Graphics { get; private set; }

        public void AddGraphics(Graphics graphics)
        {
            if (graphics == null)
            {
                owner = new Control();
                graphics = owner.CreateGraphics();
            }
            Graphics = graphics;
        }

        public void ReleaseGraphics()
        {
            if (owner != null)
            {
                Graphics.Dispose();
                owner.Dispose();
                owner = null;
            }
            Graphics = null;
        }
    }

    public class AppearanceObjectPrint : AppearanceObject
    {
        public Size CalcDefaultTextSize()
        {
            return TextRenderer.MeasureText("Wg", Font);
        }

        public SizeF CalcTextSize(Graphics graphics, string text, int width)
        {
            return graphics.MeasureString(text ?? string.Empty, Font, Math.Max(1, width));
        }
    }

    public class TileItemElementViewInfo
    {
        internal TileItemElementViewInfo(TileItemViewInfo itemInfo, TileItemElement element, TileControlViewInfo controlInfo)
        {
            ItemInfo = itemInfo;
            Element = element;
            ControlInfo = controlInfo;
            PaintAppearance = new AppearanceObjectPrint();
            PaintAppearance.Font = element.Appearance.Normal.Font;
        }

        public TileItemViewInfo ItemInfo { get; private set; }

        public TileItemElement Element { get; private set; }

        public TileControlViewInfo ControlInfo { get; private set; }

        public AppearanceObjectPrint PaintAppearance { get; private set; }

        public int MaxWidth
        {
            get { return Element.MaxWidth; }
        }
    }

    public class TileItemViewInfo
    {
        internal TileItemViewInfo(TileItem item, Rectangle bounds, TileControlViewInfo controlInfo)
        {
            Item = item;
            Bounds = bounds;
            ContentBounds = Rectangle.Inflate(bounds, -4, -4);
            Elements = item.Elements.Select(element => new TileItemElementViewInfo(this, element, controlInfo)).ToList();
        }

        public TileItem Item { get; private set; }

        public Rectangle Bounds { get; private set; }

        public Rectangle ContentBounds { get; private set; }

        public List<TileItemElementViewInfo> Elements { get; private set; }
    }

    public class TileGroupViewInfo
    {
        internal TileGroupViewInfo(TileGroup group)
        {
            Group = group;
            Items = new List<TileItemViewInfo>();
        }

        public TileGroup Group { get; private set; }

        public Rectangle CaptionBounds { get; internal set; }

        public List<TileItemViewInfo> Items { get; private set; }
    }

    // Where the tiles of a control lie: groups left to right, a caption over each, tiles side by side.
    public class TileControlViewInfo
    {
        private readonly TileControl control;

        internal TileControlViewInfo(TileControl control)
        {
            this.control = control;
            Groups = new List<TileGroupViewInfo>();
            GInfo = new GraphicsInfo();
        }

        public Rectangle Bounds
        {
            get { return control.ClientRectangle; }
        }

        public List<TileGroupViewInfo> Groups { get; private set; }

        public GraphicsInfo GInfo { get; private set; }

        public void CalcViewInfo(Rectangle bounds)
        {
            Groups.Clear();
            int x = bounds.X + control.Padding.Left;
            int captionHeight = control.Font.Height + 4;
            int top = bounds.Y + control.Padding.Top + captionHeight;
            int height = Math.Max(control.Font.Height + 8, bounds.Height - control.Padding.Vertical - captionHeight);
            foreach (TileGroup group in control.Groups)
            {
                TileGroupViewInfo groupInfo = new TileGroupViewInfo(group);
                groupInfo.CaptionBounds = new Rectangle(x, bounds.Y + control.Padding.Top, 200, captionHeight);
                foreach (TileItem item in group.Items.Where(tile => tile.Visible))
                {
                    int width = control.ItemWidth(item);
                    groupInfo.Items.Add(new TileItemViewInfo(item, new Rectangle(x, top, width, height), this));
                    x += width + control.IndentBetweenItems;
                }
                x = Math.Max(x, groupInfo.CaptionBounds.Right) + control.IndentBetweenGroups;
                Groups.Add(groupInfo);
            }
        }
    }

    // A strip of tile groups; clicking a tile checks it (when checking is on) and raises ItemClick.
    public class TileControl : Control
    {
        private TileControlViewInfo viewInfo;

        public TileControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Groups = new TileGroupCollection(this);
            IndentBetweenItems = 6;
            IndentBetweenGroups = 16;
            ItemSize = 40;
        }

        public event TileItemClickEventHandler ItemClick;

        public event TileItemClickEventHandler ItemCheckedChanged;

        public event TileItemClickEventHandler ItemRightClick;

        public TileGroupCollection Groups { get; private set; }

        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();

        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();

        public AppearanceObject AppearanceText { get; } = new AppearanceObject();

        public TileItemCheckMode ItemCheckMode { get; set; }

        public TileControlScrollMode ScrollMode { get; set; }

        public HorzAlignment HorizontalContentAlignment { get; set; }

        public VertAlignment VerticalContentAlignment { get; set; }

        public bool ShowGroupText { get; set; }

        public bool ShowText { get; set; }

        public bool AllowDrag { get; set; }

        public bool AllowDragTilesBetweenGroups { get; set; }

        public bool AllowSelectedItem { get; set; }

        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public int IndentBetweenItems { get; set; }

        public int IndentBetweenGroups { get; set; }

        public int ItemSize { get; set; }

        public int MaxId { get; set; }

        public TileControlViewInfo ViewInfo
        {
            get
            {
                if (viewInfo == null)
                {
                    viewInfo = new TileControlViewInfo(this);
                    viewInfo.CalcViewInfo(ClientRectangle);
                }
                return viewInfo;
            }
        }

        private int updates;

        public void BeginUpdate()
        {
            updates++;
        }

        public void EndUpdate()
        {
            if (updates > 0)
            {
                updates--;
            }
            Invalidate();
        }

        internal virtual int ItemWidth(TileItem item)
        {
            int text = TextRenderer.MeasureText(item.Text ?? string.Empty, Font).Width;
            return Math.Max(ItemSize, text + 40);
        }

        public TileItem CalcHitItem(Point point)
        {
            ViewInfo.CalcViewInfo(ClientRectangle);
            return ViewInfo.Groups.SelectMany(group => group.Items).Where(info => info.Bounds.Contains(point)).Select(info => info.Item).FirstOrDefault();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (updates > 0)
            {
                return;
            }
            ViewInfo.CalcViewInfo(ClientRectangle);
            Color normalBack = AppearanceItem.Normal.BackColor != Color.Empty ? AppearanceItem.Normal.BackColor : SystemColors.ControlDark;
            foreach (TileGroupViewInfo group in ViewInfo.Groups)
            {
                TextRenderer.DrawText(e.Graphics, group.Group.Text, Font, group.CaptionBounds, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                foreach (TileItemViewInfo item in group.Items)
                {
                    Color back = item.Item.Checked ? SystemColors.Highlight : normalBack;
                    using (Brush brush = new SolidBrush(back))
                    {
                        e.Graphics.FillRectangle(brush, item.Bounds);
                    }
                    int x = item.ContentBounds.X;
                    foreach (TileItemElement element in item.Item.Elements)
                    {
                        if (element.Image != null)
                        {
                            int size = Math.Min(16, item.ContentBounds.Height);
                            e.Graphics.DrawImage(element.Image, new Rectangle(item.ContentBounds.Right - size, item.ContentBounds.Y, size, size));
                        }
                        if (!string.IsNullOrEmpty(element.Text))
                        {
                            Color color = element.Appearance.Normal.Options.UseForeColor && element.Appearance.Normal.ForeColor != Color.Empty ? element.Appearance.Normal.ForeColor : Color.White;
                            Font font = element.Appearance.Normal.Options.UseFont ? element.Appearance.Normal.Font : Font;
                            Size size = TextRenderer.MeasureText(element.Text, font);
                            TextRenderer.DrawText(e.Graphics, element.Text, font, new Rectangle(x, item.ContentBounds.Y, item.ContentBounds.Right - x, item.ContentBounds.Height), color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                            x += size.Width;
                        }
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            TileItem item = CalcHitItem(e.Location);
            if (item == null)
            {
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                ItemRightClick?.Invoke(this, new TileItemEventArgs(item));
                return;
            }
            if (ItemCheckMode != TileItemCheckMode.None)
            {
                if (ItemCheckMode == TileItemCheckMode.Single)
                {
                    foreach (TileItem other in Groups.SelectMany(group => group.Items).Where(tile => tile != item))
                    {
                        other.Checked = false;
                    }
                }
                item.Checked = !item.Checked;
                ItemCheckedChanged?.Invoke(this, new TileItemEventArgs(item));
            }
            PerformItemClick(item);
        }

        // Raises the click of a tile as a mouse click does.
        public void PerformItemClick(TileItem item)
        {
            item.RaiseItemClick();
            ItemClick?.Invoke(this, new TileItemEventArgs(item));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    // A tile element as the tile views and tile bars take it.
    public class TileViewItemElement : DevExpress.XtraEditors.TileItemElement
    {
    }
}
