// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Data.Filtering.Helpers
{
    public enum FilterColumnClauseClass
    {
        Generic = 0,
        String = 1,
        DateTime = 2,
        Lookup = 3,
        Blob = 4
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    // A column the filter editor offers: its field, caption, type and (for look-ups) its editor.
    public abstract class FilterColumn : IBoundProperty
    {
        public abstract string FieldName { get; }

        public abstract string ColumnCaption { get; }

        public abstract Type ColumnType { get; }

        public virtual RepositoryItemSearchLookUpEdit ColumnEditor
        {
            get { return null; }
        }

        public virtual FilterColumnClauseClass ClauseClass
        {
            get { return ColumnType == typeof(string) ? FilterColumnClauseClass.String : ColumnType == typeof(DateTime) ? FilterColumnClauseClass.DateTime : FilterColumnClauseClass.Generic; }
        }

        public virtual List<IBoundProperty> Children
        {
            get { return new List<IBoundProperty>(); }
        }

        string IBoundProperty.Name { get { return FieldName; } }

        string IBoundProperty.DisplayName { get { return ColumnCaption; } }

        Type IBoundProperty.Type { get { return ColumnType; } }

        bool IBoundProperty.HasChildren { get { return Children.Count > 0; } }

        IBoundProperty IBoundProperty.Parent { get { return null; } }

        bool IBoundProperty.IsAggregate { get { return false; } }

        bool IBoundProperty.IsList { get { return false; } }
    }

    // A filter column over a column of a data source.
    public class DataColumnInfoFilterColumn : FilterColumn
    {
        private readonly DataColumnInfo column;

        public DataColumnInfoFilterColumn(DataColumnInfo column, bool isUnbound)
        {
            this.column = column;
            this.IsUnbound = isUnbound;
        }

        public bool IsUnbound { get; private set; }

        public override string FieldName { get { return column.Name; } }

        public override string ColumnCaption { get { return column.Caption; } }

        public override Type ColumnType { get { return column.Type; } }
    }

    // A filter column that no data source column backs, edited with the editor it is given.
    public class UnboundFilterColumn : FilterColumn
    {
        private readonly string caption;
        private readonly string fieldName;
        private readonly Type type;
        private readonly RepositoryItemSearchLookUpEdit editor;
        private readonly FilterColumnClauseClass clauseClass;

        public UnboundFilterColumn(string caption, string fieldName, Type type, RepositoryItemSearchLookUpEdit editor, FilterColumnClauseClass clauseClass)
        {
            this.caption = caption;
            this.fieldName = fieldName;
            this.type = type;
            this.editor = editor;
            this.clauseClass = clauseClass;
        }

        public override string FieldName { get { return fieldName; } }

        public override string ColumnCaption { get { return caption; } }

        public override Type ColumnType { get { return type; } }

        public override RepositoryItemSearchLookUpEdit ColumnEditor { get { return editor; } }

        public override FilterColumnClauseClass ClauseClass { get { return clauseClass; } }
    }
}

namespace DevExpress.XtraEditors
{
    public class FilterChangedEventArgs : EventArgs
    {
        public FilterChangedEventArgs(CriteriaOperator criteria)
        {
            this.CurrentNode = criteria;
        }

        public CriteriaOperator CurrentNode { get; private set; }
    }

    public delegate void FilterChangedEventHandler(object sender, FilterChangedEventArgs e);

    // A filter editor: rows of "column  operator  value", all of which must hold (an And group).
    // A column with children (a look-up column) offers its children instead of itself; a column with an editor picks its value from
    // the editor's list. FilterCriteria is null while no condition is complete.
    public class FilterControl : Panel
    {
        private static readonly string[] OperatorTexts = { "=", "<>", ">", "<", ">=", "<=", "contains" };
        private static readonly BinaryOperatorType[] Operators =
        {
            BinaryOperatorType.Equal, BinaryOperatorType.NotEqual, BinaryOperatorType.Greater, BinaryOperatorType.Less,
            BinaryOperatorType.GreaterOrEqual, BinaryOperatorType.LessOrEqual, BinaryOperatorType.Like
        };

        private readonly List<FilterColumn> filterColumns = new List<FilterColumn>();
        private readonly FlowLayoutPanel rows = new FlowLayoutPanel();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private CriteriaOperator filterCriteria;

        public event FilterChangedEventHandler FilterChanged;

        public FilterControl()
        {
            this.rows.Dock = DockStyle.Fill;
            this.rows.FlowDirection = FlowDirection.TopDown;
            this.rows.WrapContents = false;
            this.rows.AutoScroll = true;
            Button add = new Button();
            add.Text = "Add condition";
            add.AutoSize = true;
            add.Dock = DockStyle.Top;
            add.Click += delegate { this.AddCondition(); };
            this.Controls.Add(this.rows);
            this.Controls.Add(add);
            this.appearance.Changed += delegate { this.BackColor = this.appearance.BackColor; };
        }

        public AppearanceObject Appearance
        {
            get { return this.appearance; }
        }

        public Color AppearanceFieldNameColor { get; set; }

        public Color AppearanceOperatorColor { get; set; }

        public List<FilterColumn> FilterColumns
        {
            get { return this.filterColumns; }
        }

        public CriteriaOperator FilterCriteria
        {
            get { return this.filterCriteria; }
            set
            {
                this.rows.Controls.Clear();
                this.SetCriteria(value);
            }
        }

        // The columns a condition can use: the columns and the children of look-up columns.
        internal List<FilterColumn> AvailableColumns()
        {
            List<FilterColumn> result = new List<FilterColumn>();
            foreach (FilterColumn column in this.filterColumns)
            {
                List<FilterColumn> children = column.Children.OfType<FilterColumn>().ToList();
                if (children.Count == 0)
                {
                    result.Add(column);
                }
                result.AddRange(children);
            }
            return result;
        }

        // Adds a condition row: the first column, "=", no value yet.
        public ConditionRow AddCondition()
        {
            ConditionRow row = new ConditionRow(this);
            this.rows.Controls.Add(row);
            return row;
        }

        internal void RemoveCondition(ConditionRow row)
        {
            this.rows.Controls.Remove(row);
            this.UpdateCriteria();
        }

        internal void UpdateCriteria()
        {
            List<CriteriaOperator> conditions = this.rows.Controls.OfType<ConditionRow>().Select(row => row.Criteria).Where(c => c != null).ToList();
            this.SetCriteria(conditions.Count == 0 ? null : conditions.Count == 1 ? conditions[0] : new GroupOperator(GroupOperatorType.And, conditions.ToArray()));
        }

        private void SetCriteria(CriteriaOperator criteria)
        {
            this.filterCriteria = criteria;
            FilterChangedEventHandler handler = this.FilterChanged;
            if (handler != null)
            {
                handler(this, new FilterChangedEventArgs(criteria));
            }
        }

        // One condition: column, operator and value editors.
        public sealed class ConditionRow : FlowLayoutPanel
        {
            private readonly FilterControl owner;
            private readonly ComboBox columnBox = new ComboBox();
            private readonly ComboBox operatorBox = new ComboBox();
            private readonly ComboBox valueBox = new ComboBox();

            internal ConditionRow(FilterControl owner)
            {
                this.owner = owner;
                this.AutoSize = true;
                this.WrapContents = false;
                this.columnBox.DropDownStyle = ComboBoxStyle.DropDownList;
                this.columnBox.Width = 110;
                foreach (FilterColumn column in owner.AvailableColumns())
                {
                    this.columnBox.Items.Add(new Choice(column, column.ColumnCaption));
                }
                this.operatorBox.DropDownStyle = ComboBoxStyle.DropDownList;
                this.operatorBox.Width = 70;
                this.operatorBox.Items.AddRange(OperatorTexts);
                this.operatorBox.SelectedIndex = 0;
                this.valueBox.Width = 130;
                Button remove = new Button();
                remove.Text = "x";
                remove.Width = 24;
                remove.Click += delegate { owner.RemoveCondition(this); };
                this.Controls.AddRange(new Control[] { this.columnBox, this.operatorBox, this.valueBox, remove });
                this.columnBox.SelectedIndexChanged += delegate { this.FillValues(); owner.UpdateCriteria(); };
                this.operatorBox.SelectedIndexChanged += delegate { owner.UpdateCriteria(); };
                this.valueBox.SelectedIndexChanged += delegate { owner.UpdateCriteria(); };
                this.valueBox.TextChanged += delegate { owner.UpdateCriteria(); };
                if (this.columnBox.Items.Count > 0)
                {
                    this.columnBox.SelectedIndex = 0;
                }
            }

            public FilterColumn Column
            {
                get { return this.columnBox.SelectedItem == null ? null : (FilterColumn)((Choice)this.columnBox.SelectedItem).Value; }
                set { this.columnBox.SelectedIndex = this.columnBox.Items.Cast<Choice>().ToList().FindIndex(choice => ((FilterColumn)choice.Value).FieldName == value.FieldName); }
            }

            public BinaryOperatorType Operator
            {
                get { return Operators[Math.Max(0, this.operatorBox.SelectedIndex)]; }
                set { this.operatorBox.SelectedIndex = Array.IndexOf(Operators, value); }
            }

            // The value: the chosen look-up entry's value, or the typed text converted to the column's type.
            public object Value
            {
                get
                {
                    Choice choice = this.valueBox.SelectedItem as Choice;
                    if (choice != null)
                    {
                        return choice.Value;
                    }
                    if (string.IsNullOrEmpty(this.valueBox.Text) || this.Column == null)
                    {
                        return null;
                    }
                    try
                    {
                        Type type = Nullable.GetUnderlyingType(this.Column.ColumnType) ?? this.Column.ColumnType;
                        if (this.Operator == BinaryOperatorType.Like || type == typeof(object))
                        {
                            return this.valueBox.Text;
                        }
                        return type == typeof(Guid) ? new Guid(this.valueBox.Text) : Convert.ChangeType(this.valueBox.Text, type, CultureInfo.CurrentCulture);
                    }
                    catch (FormatException)
                    {
                        return null;
                    }
                }
                set
                {
                    int index = this.valueBox.Items.Cast<Choice>().ToList().FindIndex(choice => object.Equals(choice.Value, value));
                    if (index >= 0)
                    {
                        this.valueBox.SelectedIndex = index;
                    }
                    else
                    {
                        this.valueBox.Text = Convert.ToString(value, CultureInfo.CurrentCulture);
                    }
                }
            }

            internal CriteriaOperator Criteria
            {
                get
                {
                    object value = this.Value;
                    return this.Column == null || value == null ? null : new BinaryOperator(this.Column.FieldName, value, this.Operator);
                }
            }

            private void FillValues()
            {
                this.valueBox.Items.Clear();
                this.valueBox.Text = string.Empty;
                RepositoryItemSearchLookUpEdit editor = this.Column == null ? null : this.Column.ColumnEditor;
                this.valueBox.DropDownStyle = editor == null ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                if (editor != null)
                {
                    foreach (object row in editor.Rows())
                    {
                        this.valueBox.Items.Add(new Choice(editor.GetValue(row, editor.ValueMember), Convert.ToString(editor.GetValue(row, editor.DisplayMember))));
                    }
                }
            }
        }

        private sealed class Choice
        {
            public Choice(object value, string text)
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
