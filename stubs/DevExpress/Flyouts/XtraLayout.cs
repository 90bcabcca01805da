// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum InsertType
    {
        Left = 0,
        Right = 1,
        Top = 2,
        Bottom = 3
    }

    public struct Padding
    {
        public Padding(int all)
            : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            this.Left = left;
            this.Right = right;
            this.Top = top;
            this.Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Width { get { return this.Left + this.Right; } }
        public int Height { get { return this.Top + this.Bottom; } }
    }
}

namespace DevExpress.XtraLayout
{
    // Custom: the item keeps to its MinSize/MaxSize (an empty size is no limit).
    public enum SizeConstraintsType
    {
        Default = 0,
        Custom = 1
    }

    // How the texts of a group's items line up.
    public enum TextAlignModeGroup
    {
        UseParentOptions = 0,
        AlignLocal = 1,
        AlignWithChildren = 2,
        AutoSize = 3,
        CustomSize = 4
    }

    public enum TextAlignModeItem
    {
        UseParentOptions = 0,
        AutoSize = 1,
        CustomSize = 2
    }

    public class OptionsItemText
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    public abstract class BaseLayoutItem
    {
        protected BaseLayoutItem()
        {
            this.TextVisible = true;
            this.Padding = new Utils.Padding(2);
        }

        public string Text { get; set; }
        public bool TextVisible { get; set; }
        public bool AllowHotTrack { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public LayoutControlGroup Parent { get; internal set; }

        internal Rectangle Bounds { get; set; }
    }

    // One cell of the layout: a control, with its text above or beside it.
    public partial class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        public Control Control
        {
            get { return this.control; }
            set
            {
                this.control = value;
                LayoutControl owner = this.Parent == null ? null : this.Parent.Owner;
                if (value != null && owner != null)
                {
                    owner.Controls.Add(value);
                }
            }
        }

        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool AllowHtmlStringInCaption { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public ContentAlignment ControlAlignment { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }

        internal bool HasText
        {
            get { return this.TextVisible && !string.IsNullOrEmpty(this.Text); }
        }

        internal Size MeasureText(Font font)
        {
            return this.HasText ? TextRenderer.MeasureText(this.Text, font) : Size.Empty;
        }

        internal int GetMinWidth(Font font)
        {
            int width;
            if (this.SizeConstraintsType == SizeConstraintsType.Custom)
            {
                width = this.MinSize.Width;
            }
            else
            {
                width = this.GetControlMinWidth();
                if (this.HasText && this.TextLocation == Locations.Left)
                {
                    width += this.MeasureText(font).Width + 4;
                }
                else if (this.HasText)
                {
                    width = Math.Max(width, this.MeasureText(font).Width);
                }
            }
            return width + this.Padding.Width + this.Spacing.Width;
        }

        // 0 is no limit.
        internal int GetMaxWidth()
        {
            if (this.SizeConstraintsType == SizeConstraintsType.Custom && this.MaxSize.Width > 0)
            {
                return Math.Max(this.MaxSize.Width, this.MinSize.Width) + this.Padding.Width + this.Spacing.Width;
            }
            return 0;
        }

        internal int GetHeight(int width, Font font)
        {
            int inner = width - this.Padding.Width - this.Spacing.Width;
            int text = 0;
            if (this.HasText && this.TextLocation == Locations.Left)
            {
                inner -= this.MeasureText(font).Width + 4;
            }
            else if (this.HasText)
            {
                text = this.MeasureText(font).Height + 2;
            }
            int height = text + this.GetControlHeight(inner);
            if (this.SizeConstraintsType == SizeConstraintsType.Custom && this.MinSize.Height > height)
            {
                height = this.MinSize.Height;
            }
            return height + this.Padding.Height + this.Spacing.Height;
        }

        internal virtual int GetControlMinWidth()
        {
            if (this.control == null)
            {
                return 0;
            }
            LabelControl label = this.control as LabelControl;
            if (label != null)
            {
                return label.GetTextWidth();
            }
            if (this.firstWidth < 0)
            {
                this.firstWidth = this.control.Width;
            }
            return Math.Max(this.control.MinimumSize.Width, this.firstWidth);
        }

        // The control's width as first measured: the layout's own sizing of it doesn't raise its minimum.
        private int firstWidth = -1;

        // A control docked to fill grows into the height the layout has left.
        internal bool Fills
        {
            get { return this.control != null && this.control.Dock == DockStyle.Fill; }
        }

        internal virtual int GetControlHeight(int width)
        {
            if (this.control == null)
            {
                return 0;
            }
            LabelControl label = this.control as LabelControl;
            if (label != null)
            {
                return label.GetTextHeight(width);
            }
            return Math.Max(this.control.MinimumSize.Height, this.Fills ? 0 : this.control.Height);
        }

        // Places the control inside the item's bounds.
        internal virtual void Arrange(Font font)
        {
            Rectangle inner = this.Bounds;
            inner = new Rectangle(inner.X + this.Spacing.Left + this.Padding.Left, inner.Y + this.Spacing.Top + this.Padding.Top,
                Math.Max(0, inner.Width - this.Spacing.Width - this.Padding.Width), Math.Max(0, inner.Height - this.Spacing.Height - this.Padding.Height));
            if (this.HasText)
            {
                Size text = this.MeasureText(font);
                if (this.TextLocation == Locations.Left)
                {
                    inner = new Rectangle(inner.X + text.Width + 4, inner.Y, Math.Max(0, inner.Width - text.Width - 4), inner.Height);
                }
                else
                {
                    inner = new Rectangle(inner.X, inner.Y + text.Height + 2, inner.Width, Math.Max(0, inner.Height - text.Height - 2));
                }
            }
            if (this.control == null)
            {
                return;
            }
            int height = this.Fills ? inner.Height : Math.Min(inner.Height, this.GetControlHeight(inner.Width));
            int y = inner.Y;
            switch (this.ControlAlignment)
            {
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    y += (inner.Height - height) / 2;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    y += inner.Height - height;
                    break;
            }
            this.control.Bounds = new Rectangle(inner.X, y, inner.Width, height);
        }

        internal virtual void Paint(Graphics graphics, Font font, Color color)
        {
            if (this.HasText)
            {
                Point location = new Point(this.Bounds.X + this.Spacing.Left + this.Padding.Left, this.Bounds.Y + this.Spacing.Top + this.Padding.Top);
                TextRenderer.DrawText(graphics, this.Text, font, location, color);
            }
        }
    }

    // A horizontal line between rows.
    public class SimpleSeparator : LayoutControlItem
    {
        public SimpleSeparator()
        {
            this.TextVisible = false;
            this.Padding = new Utils.Padding(0);
        }

        internal override int GetControlHeight(int width)
        {
            return 1;
        }

        internal override void Paint(Graphics graphics, Font font, Color color)
        {
            int y = this.Bounds.Y + this.Spacing.Top + this.Padding.Top;
            graphics.DrawLine(SystemPens.ControlDark, this.Bounds.X + this.Spacing.Left, y, this.Bounds.Right - this.Spacing.Right - 1, y);
        }
    }

    // A text on its own.
    public class SimpleLabelItem : LayoutControlItem
    {
    }

    // A group placed as one item of its parent group.
    internal sealed class GroupItem : LayoutControlItem
    {
        public GroupItem(LayoutControlGroup group)
        {
            this.Group = group;
            this.TextVisible = false;
            this.Padding = new Utils.Padding(0);
        }

        public LayoutControlGroup Group { get; private set; }

        internal override int GetControlMinWidth()
        {
            return this.Group.GetMinWidth();
        }

        internal override int GetControlHeight(int width)
        {
            return this.Group.GetHeight(width);
        }

        internal override void Arrange(Font font)
        {
            this.Group.Arrange(this.Bounds);
        }

        internal override void Paint(Graphics graphics, Font font, Color color)
        {
            foreach (LayoutControlItem item in this.Group.Items)
            {
                item.Paint(graphics, font, color);
            }
        }
    }

    // Items in rows: each AddItem() starts a new row; an item inserted Left/Right of another joins its row.
    public partial class LayoutControlGroup : BaseLayoutItem
    {
        private readonly List<List<LayoutControlItem>> rows = new List<List<LayoutControlItem>>();

        public LayoutControlGroup()
        {
            this.GroupBordersVisible = true;
            this.Padding = new Utils.Padding(6);
        }

        public bool GroupBordersVisible { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        private LayoutControl owner;

        // Setting the owner hands it the controls of every item, nested groups included.
        public LayoutControl Owner
        {
            get { return this.owner; }
            internal set
            {
                this.owner = value;
                foreach (LayoutControlItem item in this.Items)
                {
                    GroupItem groupItem = item as GroupItem;
                    if (groupItem != null)
                    {
                        groupItem.Group.Owner = value;
                    }
                    else if (value != null && item.Control != null)
                    {
                        value.Controls.Add(item.Control);
                    }
                }
            }
        }

        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        // The size the group's items take at its present width.
        public Size Size
        {
            get
            {
                int width = Math.Max(this.GetMinWidth(), this.Bounds.Width);
                return new Size(width, this.GetHeight(width));
            }
        }

        // The smallest size that shows every item (its heights taken at the width the layout has now).
        public Size MinSize
        {
            get
            {
                int width = this.GetMinWidth();
                int available = this.Owner == null ? 0 : this.Owner.ClientSize.Width - this.Owner.Padding.Horizontal;
                return new Size(width, this.GetHeight(Math.Max(width, available)));
            }
        }

        // No limit (empty).
        public Size MaxSize
        {
            get { return Size.Empty; }
        }

        internal IEnumerable<LayoutControlItem> Items
        {
            get
            {
                foreach (List<LayoutControlItem> row in this.rows)
                {
                    foreach (LayoutControlItem item in row)
                    {
                        yield return item;
                    }
                }
            }
        }

        public LayoutControlItem AddItem()
        {
            return this.AddItem(new LayoutControlItem());
        }

        public LayoutControlItem AddItem(LayoutControlItem item)
        {
            item.Parent = this;
            this.rows.Add(new List<LayoutControlItem> { item });
            this.Changed(item);
            return item;
        }

        public LayoutControlGroup AddGroup()
        {
            LayoutControlGroup group = new LayoutControlGroup();
            this.AddItem(group);
            return group;
        }

        // A group goes in as one item of its own row.
        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            LayoutControlItem controlItem = item as LayoutControlItem;
            if (controlItem != null)
            {
                return this.AddItem(controlItem);
            }
            LayoutControlGroup group = (LayoutControlGroup)item;
            group.Parent = this;
            group.Owner = this.Owner;
            this.AddItem(new GroupItem(group));
            return group;
        }

        // A new item (or group) beside, above or below another.
        public BaseLayoutItem AddItem(BaseLayoutItem newItem, BaseLayoutItem baseItem, InsertType insertType)
        {
            LayoutControlItem item = newItem as LayoutControlItem;
            LayoutControlGroup group = newItem as LayoutControlGroup;
            if (group != null)
            {
                group.Parent = this;
                group.Owner = this.Owner;
                item = new GroupItem(group);
            }
            this.Insert(item, baseItem, insertType);
            return newItem;
        }

        private LayoutControlItem Find(BaseLayoutItem baseItem)
        {
            foreach (LayoutControlItem item in this.Items)
            {
                GroupItem groupItem = item as GroupItem;
                if (item == baseItem || (groupItem != null && groupItem.Group == baseItem))
                {
                    return item;
                }
            }
            return null;
        }

        public LayoutControlItem AddItem(BaseLayoutItem baseItem, InsertType insertType)
        {
            LayoutControlItem item = new LayoutControlItem();
            this.Insert(item, baseItem, insertType);
            return item;
        }

        private void Insert(LayoutControlItem item, BaseLayoutItem baseItem, InsertType insertType)
        {
            item.Parent = this;
            LayoutControlItem found = this.Find(baseItem);
            int rowIndex = this.rows.FindIndex(r => r.Contains(found));
            if (rowIndex < 0)
            {
                this.rows.Add(new List<LayoutControlItem> { item });
            }
            else if (insertType == InsertType.Left || insertType == InsertType.Right)
            {
                List<LayoutControlItem> row = this.rows[rowIndex];
                int index = row.IndexOf(found);
                row.Insert(insertType == InsertType.Right ? index + 1 : index, item);
            }
            else
            {
                this.rows.Insert(insertType == InsertType.Bottom ? rowIndex + 1 : rowIndex, new List<LayoutControlItem> { item });
            }
            this.Changed(item);
        }

        private void Changed(LayoutControlItem item)
        {
            if (this.Owner != null)
            {
                if (item.Control != null)
                {
                    this.Owner.Controls.Add(item.Control);
                }
                this.Owner.PerformLayout();
            }
        }

        private Font Font
        {
            get { return this.Owner == null ? Control.DefaultFont : this.Owner.Font; }
        }

        internal int GetMinWidth()
        {
            int width = 0;
            foreach (List<LayoutControlItem> row in this.rows)
            {
                int sum = 0;
                foreach (LayoutControlItem item in row)
                {
                    sum += item.GetMinWidth(this.Font);
                }
                width = Math.Max(width, sum);
            }
            return width + this.Padding.Width + this.Spacing.Width;
        }

        internal int GetHeight(int width)
        {
            int height = this.Padding.Height + this.Spacing.Height;
            foreach (List<LayoutControlItem> row in this.rows)
            {
                int[] widths = this.Distribute(row, width - this.Padding.Width - this.Spacing.Width);
                int rowHeight = 0;
                for (int i = 0; i < row.Count; i++)
                {
                    rowHeight = Math.Max(rowHeight, row[i].GetHeight(widths[i], this.Font));
                }
                height += rowHeight;
            }
            return height;
        }

        // Each item gets its minimum width; what is left goes to the items that may grow.
        private int[] Distribute(List<LayoutControlItem> row, int width)
        {
            int[] widths = new int[row.Count];
            int left = width;
            for (int i = 0; i < row.Count; i++)
            {
                widths[i] = row[i].GetMinWidth(this.Font);
                left -= widths[i];
            }
            while (left > 0)
            {
                List<int> growing = new List<int>();
                for (int i = 0; i < row.Count; i++)
                {
                    int max = row[i].GetMaxWidth();
                    if (max == 0 || widths[i] < max)
                    {
                        growing.Add(i);
                    }
                }
                if (growing.Count == 0)
                {
                    break;
                }
                int share = Math.Max(1, left / growing.Count);
                foreach (int i in growing)
                {
                    int max = row[i].GetMaxWidth();
                    int add = Math.Min(share, left);
                    if (max > 0)
                    {
                        add = Math.Min(add, max - widths[i]);
                    }
                    widths[i] += add;
                    left -= add;
                }
            }
            return widths;
        }

        internal void Arrange(Rectangle bounds)
        {
            this.Bounds = bounds;
            int x = bounds.X + this.Spacing.Left + this.Padding.Left;
            int y = bounds.Y + this.Spacing.Top + this.Padding.Top;
            int width = Math.Max(this.GetMinWidth(), bounds.Width) - this.Padding.Width - this.Spacing.Width;
            int extra = bounds.Height - this.GetHeight(width + this.Padding.Width + this.Spacing.Width);
            List<List<LayoutControlItem>> filling = this.rows.Where(r => r.Any(item => item.Fills)).ToList();
            foreach (List<LayoutControlItem> row in this.rows)
            {
                int[] widths = this.Distribute(row, width);
                int rowHeight = 0;
                for (int i = 0; i < row.Count; i++)
                {
                    rowHeight = Math.Max(rowHeight, row[i].GetHeight(widths[i], this.Font));
                }
                if (extra > 0 && filling.Contains(row))
                {
                    rowHeight += extra / filling.Count;
                }
                int itemX = x;
                for (int i = 0; i < row.Count; i++)
                {
                    row[i].Bounds = new Rectangle(itemX, y, widths[i], rowHeight);
                    row[i].Arrange(this.Font);
                    itemX += widths[i];
                }
                y += rowHeight;
            }
        }
    }

    // Places its items in rows from the top, each row as wide as the control; raises LayoutUpdate after placing them.
    public partial class LayoutControl : Control
    {
        private readonly LayoutControlGroup root = new LayoutControlGroup();
        private bool updating;

        public LayoutControl()
        {
            this.root.Owner = this;
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public event EventHandler LayoutUpdate;

        public event EventHandler Updated;

        public bool AllowCustomization { get; set; }

        public LayoutControlGroup Root
        {
            get { return this.root; }
        }

        public bool AllowCustomizationMenu { get; set; }

        public LayoutControlItem AddItem()
        {
            return this.root.AddItem();
        }

        public LayoutControlItem AddItem(LayoutControlItem item)
        {
            return this.root.AddItem(item);
        }

        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            return this.root.AddItem(item);
        }

        public LayoutControlGroup AddGroup()
        {
            return this.root.AddGroup();
        }

        public void BeginUpdate()
        {
            this.SuspendLayout();
        }

        public void EndUpdate()
        {
            this.ResumeLayout();
            this.PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle client = this.ClientRectangle;
            this.root.Arrange(new Rectangle(client.X + this.Padding.Left, client.Y + this.Padding.Top,
                client.Width - this.Padding.Horizontal, client.Height - this.Padding.Vertical));
            this.Invalidate();
            if (!this.updating)
            {
                this.updating = true;
                try
                {
                    EventHandler handler = this.LayoutUpdate;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                    handler = this.Updated;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
                finally
                {
                    this.updating = false;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (LayoutControlItem item in this.root.Items)
            {
                item.Paint(e.Graphics, this.Font, this.ForeColor);
            }
        }
    }
}
