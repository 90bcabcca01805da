// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraEditors
{
    public enum FindMode
    {
        Default = 0,
        Always = 1,
        FindClick = 2
    }

    public enum FilterControlAllowAggregateEditing
    {
        No = 0,
        Aggregate = 1,
        AggregateWithCondition = 2
    }

    public enum WaitAnimationOptions
    {
        Default = 0,
        Indicator = 1,
        Panel = 2
    }

    public enum RatingItemFillPrecision
    {
        Full = 0,
        Half = 1,
        Exact = 2
    }

    public class QueryIsSearchColumnEventArgs : EventArgs
    {
        public QueryIsSearchColumnEventArgs(GridColumn column)
        {
            Column = column;
            FieldName = column.FieldName;
            IsSearchColumn = column.Visible;
        }

        public GridColumn Column { get; private set; }

        public string FieldName { get; private set; }

        public bool IsSearchColumn { get; set; }
    }

    public delegate void QueryIsSearchColumnEventHandler(object sender, QueryIsSearchColumnEventArgs e);

    public class RepositoryItemSearchControl : RepositoryItemTextEdit
    {
        public RepositoryItemSearchControl(TextEdit owner)
            : base(owner)
        {
        }

        public bool ShowClearButton { get; set; }

        public bool ShowSearchButton { get; set; }

        public bool ShowMRUButton { get; set; }

        public int FindDelay { get; set; }

        public string NullValuePrompt { get; set; }

        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    // A search box: what is typed narrows its client grid's rows to those whose search columns contain it.
    public class SearchControl : TextEdit
    {
        private GridControl client;

        public event QueryIsSearchColumnEventHandler QueryIsSearchColumn;

        public new RepositoryItemSearchControl Properties
        {
            get { return (RepositoryItemSearchControl)base.Properties; }
        }

        internal override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemSearchControl(this);
        }

        public GridControl Client
        {
            get { return client; }
            set { client = value; ApplySearch(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ApplySearch();
        }

        private void ApplySearch()
        {
            ColumnView view = client == null ? null : client.MainView as ColumnView;
            if (view == null)
            {
                return;
            }
            List<GridColumn> columns = new List<GridColumn>();
            foreach (GridColumn column in view.Columns)
            {
                QueryIsSearchColumnEventArgs args = new QueryIsSearchColumnEventArgs(column);
                QueryIsSearchColumn?.Invoke(this, args);
                if (args.IsSearchColumn)
                {
                    columns.Add(column);
                }
            }
            view.ApplyFindFilter(Text.Trim(), columns);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum FilterButtonShowMode
    {
        Default = 0,
        Button = 1,
        SmartTag = 2
    }

    public enum EditValueChangedFiringMode
    {
        Default = 0,
        Buffered = 1
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemPictureEdit
    {
        public RepositoryItemPictureEdit()
            : this(new PictureBox())
        {
        }

        public string NullText { get; set; }
    }

    // A row of stars a grid column shows and edits; the value is the number of stars.
    public partial class RepositoryItemRatingControl
    {
        public RepositoryItemRatingControl()
        {
            ItemCount = 5;
        }

        public event EventHandler EditValueChanged;

        public int ItemCount { get; set; }

        public RatingItemFillPrecision FillPrecision { get; set; }

        public bool ReadOnly { get; set; }

        public bool AllowHtmlDraw { get; set; }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public Image Glyph { get; set; }

        public Image CheckedGlyph { get; set; }

        public Image HoverGlyph { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal void Draw(Graphics graphics, Rectangle bounds, object value, Color color)
        {
            int count = Math.Max(1, ItemCount);
            int rating = value == null || value is DBNull ? 0 : Convert.ToInt32(value);
            int size = Math.Max(4, Math.Min(bounds.Height - 4, bounds.Width / count));
            for (int i = 0; i < count; i++)
            {
                Rectangle star = new Rectangle(bounds.X + i * size + 2, bounds.Y + (bounds.Height - size) / 2, size - 2, size - 2);
                using (Brush brush = new SolidBrush(i < rating ? Color.Goldenrod : Color.FromArgb(60, color)))
                {
                    graphics.FillEllipse(brush, star);
                }
            }
        }

        // The value a click at the point gives: the star under it, or 0 when that star is the current value.
        internal object ValueAt(Rectangle bounds, Point point, object current)
        {
            int count = Math.Max(1, ItemCount);
            int size = Math.Max(4, Math.Min(bounds.Height - 4, bounds.Width / count));
            int value = Math.Max(0, Math.Min(count, (point.X - bounds.X) / size + 1));
            int old = current == null || current is DBNull ? 0 : Convert.ToInt32(current);
            return value == old ? 0 : value;
        }

        internal void RaiseEditValueChanged(object sender)
        {
            EditValueChanged?.Invoke(sender, EventArgs.Empty);
        }
    }
}
