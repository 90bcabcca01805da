// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect
    {
        Default,
        None,
        Shadow,
        Glow
    }

    // How a label sizes itself: Vertical wraps its text to the width it is given.
    public enum LabelAutoSizeMode
    {
        Default = 0,
        None = 1,
        Horizontal = 2,
        Vertical = 3
    }

    public class XtraForm : Form
    {
        public FormBorderEffect FormBorderEffect { get; set; }
    }

    public class XtraUserControl : UserControl
    {
        private bool loaded;

        // Runs once, when the control is first loaded.
        protected virtual void OnFirstLoad()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!this.loaded)
            {
                this.loaded = true;
                this.OnFirstLoad();
            }
            base.OnLoad(e);
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
    }

    public class SimpleButton : Button
    {
    }

    // A label whose Appearance gives its font and colour.
    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public LabelControl()
        {
            this.appearance.Changed += (sender, e) =>
            {
                this.Font = this.appearance.Font;
                if (!this.appearance.ForeColor.IsEmpty)
                {
                    this.ForeColor = this.appearance.ForeColor;
                }
            };
        }

        public AppearanceObject Appearance
        {
            get { return this.appearance; }
        }

        public LabelAutoSizeMode AutoSizeMode { get; set; }

        // The height the text needs at the given width (wrapped when AutoSizeMode is Vertical).
        public int GetTextHeight(int width)
        {
            if (this.AutoSizeMode == LabelAutoSizeMode.None)
            {
                return this.Height;
            }
            TextFormatFlags flags = this.AutoSizeMode == LabelAutoSizeMode.Vertical ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            return TextRenderer.MeasureText(this.Text ?? string.Empty, this.Font, new Size(Math.Max(width, 1), int.MaxValue), flags).Height;
        }

        // The width the text needs on one line (none when it wraps).
        public int GetTextWidth()
        {
            if (this.AutoSizeMode == LabelAutoSizeMode.Vertical || this.AutoSizeMode == LabelAutoSizeMode.None)
            {
                return 0;
            }
            return TextRenderer.MeasureText(this.Text ?? string.Empty, this.Font).Width;
        }
    }

    // An editor: its value is its text, changes raise EditValueChanged.
    public partial class BaseEdit : TextBox
    {
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return this.Text; }
            set { this.Text = value == null ? string.Empty : value.ToString(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EventHandler handler = this.EditValueChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }

    public class TextEdit : BaseEdit
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            this.properties = this.CreateProperties();
        }

        public RepositoryItemTextEdit Properties
        {
            get { return this.properties; }
        }

        internal virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit(this);
        }
    }

    // A text editor that completes what is typed from its items.
    public class ComboBoxEdit : TextEdit
    {
        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        internal override RepositoryItemTextEdit CreateProperties()
        {
            this.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.AutoCompleteSource = AutoCompleteSource.CustomSource;
            return new RepositoryItemComboBox(this);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        private readonly TextBox owner;

        public ComboBoxItemCollection(TextBox owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            this.owner.AutoCompleteCustomSource.Add(Convert.ToString(item));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    // The settings of a text editor.
    public partial class RepositoryItemTextEdit
    {
        private readonly TextBox owner;

        public RepositoryItemTextEdit(TextBox owner)
        {
            this.owner = owner;
        }

        public bool AutoHeight { get; set; }

        public DefaultBoolean AllowNullInput { get; set; }

        public bool AllowFocused { get; set; }

        public DefaultBoolean AllowMouseWheel { get; set; }

        public bool ReadOnly
        {
            get { return this.owner.ReadOnly; }
            set { this.owner.ReadOnly = value; }
        }
    }

    public partial class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        private readonly ComboBoxItemCollection items;
        private readonly AppearanceObject appearanceDropDown = new AppearanceObject();

        public RepositoryItemComboBox(TextBox owner)
            : base(owner)
        {
            this.items = new ComboBoxItemCollection(owner);
        }

        public ComboBoxItemCollection Items
        {
            get { return this.items; }
        }

        public AppearanceObject AppearanceDropDown
        {
            get { return this.appearanceDropDown; }
        }
    }
}
