// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ShowArrows
    {
        Default = 0,
        True = 1,
        False = 2,
        Always = 3
    }

    public enum ShowTabs
    {
        Default = 0,
        RGBModel = 1,
        TabText = 2
    }

    public enum TokenEditAutoHeightMode
    {
        Default = 0,
        RestrictedExpand = 1,
        Expand = 2
    }

    public enum TokenEditMode
    {
        Default = 0,
        TokenList = 1,
        Manual = 2
    }

    public enum TokenEditTokenPopupateMode
    {
        Default = 0,
        UseEditValue = 1
    }

    // A colour picker: a drop-down list of colour swatches; EditValue is the chosen Color.
    public class ColorPickEdit : ComboBox
    {
        private readonly RepositoryItemColorPickEdit properties = new RepositoryItemColorPickEdit();

        public event EventHandler EditValueChanged;

        public ColorPickEdit()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DrawMode = DrawMode.OwnerDrawFixed;
            foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
            {
                Color color = Color.FromKnownColor(known);
                if (!color.IsSystemColor && color.A == 255)
                {
                    this.Items.Add(color);
                }
            }
        }

        public RepositoryItemColorPickEdit Properties
        {
            get { return this.properties; }
        }

        public System.ComponentModel.IComponent StyleController { get; set; }

        public Color Color
        {
            get { return this.SelectedItem is Color ? (Color)this.SelectedItem : Color.Empty; }
            set
            {
                int index = this.Items.Cast<object>().ToList().FindIndex(item => ((Color)item).ToArgb() == value.ToArgb());
                if (index < 0 && value.ToArgb() != 0)
                {
                    index = this.Items.Add(value);
                }
                this.SelectedIndex = index;
            }
        }

        // The chosen colour (a Color, or its ARGB value when the editor stores integers); null when none.
        public object EditValue
        {
            get
            {
                if (!(this.SelectedItem is Color))
                {
                    return null;
                }
                return this.properties.StoreColorAsInteger ? (object)this.Color.ToArgb() : this.Color;
            }
            set
            {
                if (value is Color)
                {
                    this.Color = (Color)value;
                }
                else if (value is int)
                {
                    this.Color = Color.FromArgb((int)value);
                }
                else
                {
                    this.SelectedIndex = -1;
                }
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                Color color = (Color)this.Items[e.Index];
                Rectangle swatch = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 20, e.Bounds.Height - 4);
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, swatch);
                }
                e.Graphics.DrawRectangle(Pens.Gray, swatch);
                TextRenderer.DrawText(e.Graphics, color.IsNamedColor ? color.Name : "#" + color.ToArgb().ToString("X8"), e.Font,
                    new Point(swatch.Right + 4, e.Bounds.Y + 1), e.ForeColor);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EventHandler handler = this.EditValueChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }

    // A row of stars; clicking the n-th star sets the rating to n, clicking it again clears it.
    public class RatingControl : Control
    {
        private readonly RepositoryItemRatingControl properties = new RepositoryItemRatingControl();
        private decimal rating;

        public event EventHandler EditValueChanged;

        public RatingControl()
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            this.Height = 24;
        }

        public RepositoryItemRatingControl Properties
        {
            get { return this.properties; }
        }

        public System.ComponentModel.IComponent StyleController { get; set; }

        public decimal Rating
        {
            get { return this.rating; }
            set
            {
                if (this.rating == value)
                {
                    return;
                }
                this.rating = value;
                this.Invalidate();
                EventHandler handler = this.EditValueChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        public object EditValue
        {
            get { return this.rating; }
            set { this.Rating = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }
        }

        private int StarSize
        {
            get { return Math.Max(8, this.ClientSize.Height - this.properties.ItemPadding.Vertical - 4); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int size = this.StarSize;
            int x = this.properties.ItemPadding.Left + 2;
            for (int i = 0; i < this.properties.ItemCount; i++)
            {
                Rectangle star = new Rectangle(x, (this.ClientSize.Height - size) / 2, size, size);
                PointF[] points = Star(star);
                if (i < this.rating)
                {
                    e.Graphics.FillPolygon(Brushes.Gold, points);
                }
                e.Graphics.DrawPolygon(Pens.DimGray, points);
                x += size + this.properties.ItemPadding.Horizontal + 2;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int step = this.StarSize + this.properties.ItemPadding.Horizontal + 2;
            int index = (e.X - this.properties.ItemPadding.Left - 2) / step + 1;
            if (index < 1 || index > this.properties.ItemCount)
            {
                return;
            }
            this.Rating = this.rating == index ? 0 : index;
        }

        private static PointF[] Star(Rectangle bounds)
        {
            PointF[] points = new PointF[10];
            float cx = bounds.X + bounds.Width / 2f, cy = bounds.Y + bounds.Height / 2f;
            for (int i = 0; i < 10; i++)
            {
                double angle = Math.PI / 5 * i - Math.PI / 2;
                float radius = i % 2 == 0 ? bounds.Width / 2f : bounds.Width / 4.5f;
                points[i] = new PointF(cx + (float)(radius * Math.Cos(angle)), cy + (float)(radius * Math.Sin(angle)));
            }
            return points;
        }
    }

    // One token: the text shown and the value it stands for.
    public class TokenEditToken
    {
        public TokenEditToken()
        {
        }

        public TokenEditToken(string description, object value)
        {
            this.Description = description;
            this.Value = value;
        }

        public string Description { get; set; }

        public object Value { get; set; }

        public override string ToString()
        {
            return this.Description;
        }
    }

    // The tokens a token editor offers; the editor rebuilds its list after EndUpdate.
    public class TokenEditTokenCollection : Collection<TokenEditToken>
    {
        private int updateCount;

        internal event EventHandler Changed;

        public void BeginUpdate()
        {
            this.updateCount++;
        }

        public void EndUpdate()
        {
            this.updateCount--;
            this.OnChanged();
        }

        protected override void InsertItem(int index, TokenEditToken item)
        {
            base.InsertItem(index, item);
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
            if (this.updateCount == 0 && handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    // A token editor shown as a checked list of its tokens; the checked ones are selected.
    // EditValue is the selected tokens' values joined by the first separator.
    public class TokenEdit : CheckedListBox
    {
        private readonly RepositoryItemTokenEdit properties = new RepositoryItemTokenEdit();
        private bool rebuilding;

        public event EventHandler EditValueChanged;

        public TokenEdit()
        {
            this.CheckOnClick = true;
            this.properties.Tokens.Changed += delegate { this.RebuildItems(); };
        }

        public RepositoryItemTokenEdit Properties
        {
            get { return this.properties; }
        }

        public System.ComponentModel.IComponent StyleController { get; set; }

        public List<TokenEditToken> SelectedItems
        {
            get { return this.CheckedItems.Cast<TokenEditToken>().ToList(); }
        }

        public object EditValue
        {
            get
            {
                string separator = this.properties.Separators.Count > 0 ? this.properties.Separators[0] : ",";
                return string.Join(separator + " ", this.SelectedItems.Select(token => Convert.ToString(token.Value)));
            }
            set
            {
                string text = Convert.ToString(value);
                this.rebuilding = true;
                try
                {
                    for (int i = 0; i < this.Items.Count; i++)
                    {
                        string tokenValue = Convert.ToString(((TokenEditToken)this.Items[i]).Value);
                        this.SetItemChecked(i, tokenValue.Length > 0 && text.IndexOf(tokenValue, StringComparison.OrdinalIgnoreCase) >= 0);
                    }
                }
                finally
                {
                    this.rebuilding = false;
                }
                this.RaiseEditValueChanged();
            }
        }

        private void RebuildItems()
        {
            HashSet<string> selected = new HashSet<string>(this.SelectedItems.Select(token => Convert.ToString(token.Value)));
            this.rebuilding = true;
            try
            {
                this.Items.Clear();
                foreach (TokenEditToken token in this.properties.Tokens)
                {
                    this.Items.Add(token, selected.Contains(Convert.ToString(token.Value)));
                }
            }
            finally
            {
                this.rebuilding = false;
            }
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (!this.rebuilding)
            {
                // The checked state changes after ItemCheck: report it once it has.
                this.BeginInvoke(new MethodInvoker(this.RaiseEditValueChanged));
            }
        }

        private void RaiseEditValueChanged()
        {
            EventHandler handler = this.EditValueChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    // A look-up editor over Properties.DataSource (ValueMember/DisplayMember); its last entry asks for a new value
    // through AddNewValue.
    public class SearchLookUpEdit : ComboBox
    {
        private readonly RepositoryItemSearchLookUpEdit properties = new RepositoryItemSearchLookUpEdit();
        private object editValue;
        private bool filling;

        public event EventHandler EditValueChanged;

        public event AddNewValueEventHandler AddNewValue;

        public SearchLookUpEdit()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.properties.Changed += delegate { this.FillItems(); };
        }

        public RepositoryItemSearchLookUpEdit Properties
        {
            get { return this.properties; }
        }

        public System.ComponentModel.IComponent StyleController { get; set; }

        public object EditValue
        {
            get { return this.editValue; }
            set
            {
                this.editValue = value is DBNull ? null : value;
                if (this.Items.Count == 0)
                {
                    this.FillItems();
                }
                else
                {
                    this.SelectEditValue();
                }
            }
        }

        internal static string AddNewText
        {
            get { return "(add new...)"; }
        }

        protected override void OnDropDown(EventArgs e)
        {
            this.FillItems();
            base.OnDropDown(e);
        }

        private void FillItems()
        {
            this.filling = true;
            try
            {
                this.Items.Clear();
                foreach (object row in this.properties.Rows())
                {
                    this.Items.Add(new LookUpItem(this.properties.GetValue(row, this.properties.ValueMember), Convert.ToString(this.properties.GetValue(row, this.properties.DisplayMember))));
                }
                if (this.AddNewValue != null && this.properties.ShowAddNewButton)
                {
                    this.Items.Add(AddNewText);
                }
                this.SelectEditValue();
            }
            finally
            {
                this.filling = false;
            }
        }

        private void SelectEditValue()
        {
            bool wasFilling = this.filling;
            this.filling = true;
            try
            {
                int index = -1;
                for (int i = 0; i < this.Items.Count; i++)
                {
                    LookUpItem item = this.Items[i] as LookUpItem;
                    if (item != null && object.Equals(item.Value, this.editValue))
                    {
                        index = i;
                    }
                }
                this.SelectedIndex = index;
            }
            finally
            {
                this.filling = wasFilling;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (this.filling)
            {
                return;
            }
            if (object.Equals(this.SelectedItem, AddNewText))
            {
                AddNewValueEventArgs args = new AddNewValueEventArgs();
                this.AddNewValue(this, args);
                if (!args.Cancel && args.NewValue != null)
                {
                    this.editValue = args.NewValue;
                    this.FillItems();
                    this.RaiseEditValueChanged();
                }
                else
                {
                    this.SelectEditValue();
                }
                return;
            }
            LookUpItem selected = this.SelectedItem as LookUpItem;
            this.editValue = selected == null ? null : selected.Value;
            this.RaiseEditValueChanged();
        }

        private void RaiseEditValueChanged()
        {
            EventHandler handler = this.EditValueChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private sealed class LookUpItem
        {
            public LookUpItem(object value, string text)
            {
                this.Value = value;
                this.Text = text;
            }

            public object Value { get; private set; }

            public string Text { get; private set; }

            public override string ToString()
            {
                return this.Text;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ColorText
    {
        Native = 0,
        Integer = 1
    }

    public enum ShowDropDown
    {
        Never = 0,
        SingleClick = 1,
        DoubleClick = 2
    }

    public class AddNewValueEventArgs : EventArgs
    {
        public object NewValue { get; set; }

        public bool Cancel { get; set; }
    }

    public delegate void AddNewValueEventHandler(object sender, AddNewValueEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    using System.ComponentModel;

    public enum GridLookUpViewType
    {
        Default = 0,
        GridView = 1,
        BandedView = 2,
        AdvBandedView = 3
    }

    public enum ExportMode
    {
        Default = 0,
        Value = 1,
        DisplayText = 2
    }

    public enum ZoomingOperationMode
    {
        Default = 0,
        MouseWheel = 1,
        ControlMouseWheel = 2
    }

    public class ColorDialogOptions
    {
        public bool AllowTransparency { get; set; }

        public ShowArrows ShowArrows { get; set; }

        public bool ShowMakeWebSafeButton { get; set; }

        public bool ShowPreview { get; set; }

        public ShowTabs ShowTabs { get; set; }
    }

    public class RepositoryItemColorPickEdit
    {
        public DefaultBoolean AllowNullInput { get; set; }

        public DefaultBoolean AllowHtmlDraw { get; set; }

        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }

        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public bool AllowMouseWheel { get; set; }

        public bool AllowFocused { get; set; }

        public bool AutoHeight { get; set; }

        public bool ShowPopupShadow { get; set; }

        public Color AutomaticColor { get; set; }

        public HorzAlignment ColorAlignment { get; set; }

        public ColorText ColorText { get; set; }

        public bool ShowCustomColors { get; set; }

        public bool ShowSystemColors { get; set; }

        public bool ShowWebColors { get; set; }

        public bool ShowWebSafeColors { get; set; }

        public bool ShowMoreColorsButton { get; set; }

        public bool ShowColorDialog { get; set; }

        public bool StoreColorAsInteger { get; set; }

        public ShowDropDown ShowDropDown { get; set; }

        public TextEditStyles TextEditStyle { get; set; }

        public ColorDialogOptions ColorDialogOptions { get; } = new ColorDialogOptions();

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }

    public partial class RepositoryItemRatingControl
    {
        public Padding ItemPadding { get; set; }
    }

    public class RepositoryItemTokenEdit
    {
        public DefaultBoolean AllowHtmlDraw { get; set; }

        public TokenEditAutoHeightMode AutoHeightMode { get; set; }

        public DefaultBoolean ShowRemoveTokenButtons { get; set; }

        public TokenEditMode EditMode { get; set; }

        public char EditValueSeparatorChar { get; set; }

        public StringCollection Separators { get; } = new StringCollection();

        public bool ShowDropDown { get; set; }

        public TokenEditTokenPopupateMode TokenPopulateMode { get; set; }

        public TokenEditTokenCollection Tokens { get; } = new TokenEditTokenCollection();
    }

    // The look-up's settings: the list it offers (DataSource, ValueMember, DisplayMember) and its popup view.
    public class RepositoryItemSearchLookUpEdit
    {
        private object dataSource;
        private string valueMember = string.Empty;
        private string displayMember = string.Empty;

        internal event EventHandler Changed;

        public DefaultBoolean AllowHtmlDraw { get; set; }

        public DefaultBoolean AllowNullInput { get; set; }

        public bool AutoHeight { get; set; }

        public bool ShowClearButton { get; set; }

        public bool ShowAddNewButton { get; set; }

        public GridLookUpViewType PopupViewType { get; set; }

        public string NullText { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();

        public List<object> RepositoryItems { get; } = new List<object>();

        public DevExpress.XtraGrid.Views.Base.ColumnView View { get; set; }

        public object DataSource
        {
            get { return this.dataSource; }
            set
            {
                this.dataSource = value;
                IBindingList list = value as IBindingList;
                if (list != null)
                {
                    list.ListChanged += delegate { this.OnChanged(); };
                }
                this.OnChanged();
            }
        }

        public string ValueMember
        {
            get { return this.valueMember; }
            set { this.valueMember = value ?? string.Empty; this.OnChanged(); }
        }

        public string DisplayMember
        {
            get { return this.displayMember; }
            set { this.displayMember = value ?? string.Empty; this.OnChanged(); }
        }

        // The rows of the data source (a BindingSource, DataView, DataTable or list).
        internal IEnumerable<object> Rows()
        {
            System.Collections.IEnumerable list = this.dataSource as System.Collections.IEnumerable;
            System.ComponentModel.IListSource source = this.dataSource as System.ComponentModel.IListSource;
            if (source != null)
            {
                list = source.GetList();
            }
            return list == null ? Enumerable.Empty<object>() : list.Cast<object>();
        }

        internal object GetValue(object row, string member)
        {
            if (string.IsNullOrEmpty(member))
            {
                return row;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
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

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit
    {
        public System.ComponentModel.IComponent StyleController { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemComboBox
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public partial class RepositoryItemPictureEdit
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool ShowEditMenuItem { get; set; }

        public ExportMode ExportMode { get; set; }

        public ZoomingOperationMode ZoomingOperationMode { get; set; }
    }
}
