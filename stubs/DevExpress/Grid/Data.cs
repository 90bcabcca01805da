// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None = 0,
        Ascending = 1,
        Descending = 2
    }

    public enum UnboundColumnType
    {
        Bound = 0,
        Integer = 1,
        Decimal = 2,
        DateTime = 3,
        String = 4,
        Boolean = 5,
        Object = 6
    }

    public enum SummaryItemType
    {
        Sum = 0,
        Min = 1,
        Max = 2,
        Count = 3,
        Average = 4,
        Custom = 5,
        None = 6
    }

    public enum SelectionChangedAction
    {
        Add = 0,
        Remove = 1,
        Refresh = 2
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(SelectionChangedAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public SelectionChangedAction Action { get; private set; }

        public int ControllerRow { get; private set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    // A bound property a filter editor offers: its name, caption and type.
    public interface IBoundProperty
    {
        string Name { get; }

        string DisplayName { get; }

        Type Type { get; }

        bool HasChildren { get; }

        List<IBoundProperty> Children { get; }

        IBoundProperty Parent { get; }

        bool IsAggregate { get; }

        bool IsList { get; }
    }

    // A column of a data source as the filter editor sees it.
    public class DataColumnInfo
    {
        public DataColumnInfo(string name, string caption, Type type)
        {
            Name = name;
            Caption = caption;
            Type = type;
        }

        public string Name { get; private set; }

        public string Caption { get; private set; }

        public Type Type { get; private set; }
    }
}

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType
    {
        Equal = 0,
        NotEqual = 1,
        Greater = 2,
        Less = 3,
        LessOrEqual = 4,
        GreaterOrEqual = 5,
        Like = 6
    }

    public enum GroupOperatorType
    {
        And = 0,
        Or = 1
    }

    // A filter condition over named values of a row.
    public abstract class CriteriaOperator
    {
        // True when the row whose values getValue returns meets the condition.
        public abstract bool Fit(Func<string, object> getValue);

        public static bool ValuesEqual(object left, object right)
        {
            if (left == null || left is DBNull)
            {
                return right == null || right is DBNull;
            }
            if (right == null || right is DBNull)
            {
                return false;
            }
            if (left.Equals(right))
            {
                return true;
            }
            return string.Equals(Convert.ToString(left, System.Globalization.CultureInfo.InvariantCulture), Convert.ToString(right, System.Globalization.CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        public static int CompareValues(object left, object right)
        {
            if (left is IComparable comparable && right != null && left.GetType() == right.GetType())
            {
                return comparable.CompareTo(right);
            }
            return string.Compare(Convert.ToString(left), Convert.ToString(right), StringComparison.CurrentCultureIgnoreCase);
        }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value, BinaryOperatorType operatorType)
        {
            PropertyName = propertyName;
            Value = value;
            OperatorType = operatorType;
        }

        public BinaryOperator(string propertyName, object value)
            : this(propertyName, value, BinaryOperatorType.Equal)
        {
        }

        public string PropertyName { get; private set; }

        public object Value { get; private set; }

        public BinaryOperatorType OperatorType { get; private set; }

        public override bool Fit(Func<string, object> getValue)
        {
            object left = getValue(PropertyName);
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal:
                    return ValuesEqual(left, Value);
                case BinaryOperatorType.NotEqual:
                    return !ValuesEqual(left, Value);
                case BinaryOperatorType.Greater:
                    return CompareValues(left, Value) > 0;
                case BinaryOperatorType.Less:
                    return CompareValues(left, Value) < 0;
                case BinaryOperatorType.LessOrEqual:
                    return CompareValues(left, Value) <= 0;
                case BinaryOperatorType.GreaterOrEqual:
                    return CompareValues(left, Value) >= 0;
                default:
                    string pattern = Convert.ToString(Value).Replace("%", string.Empty);
                    return Convert.ToString(left).IndexOf(pattern, StringComparison.CurrentCultureIgnoreCase) >= 0;
            }
        }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType operatorType, params CriteriaOperator[] operands)
        {
            OperatorType = operatorType;
            Operands = operands.Where(operand => !ReferenceEquals(operand, null)).ToList();
        }

        public GroupOperatorType OperatorType { get; private set; }

        public List<CriteriaOperator> Operands { get; private set; }

        public override bool Fit(Func<string, object> getValue)
        {
            return OperatorType == GroupOperatorType.And ? Operands.All(operand => operand.Fit(getValue)) : Operands.Count == 0 || Operands.Any(operand => operand.Fit(getValue));
        }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator(string propertyName, IEnumerable values)
        {
            PropertyName = propertyName;
            Values = values.Cast<object>().ToList();
        }

        public string PropertyName { get; private set; }

        public List<object> Values { get; private set; }

        public override bool Fit(Func<string, object> getValue)
        {
            object left = getValue(PropertyName);
            return Values.Any(value => ValuesEqual(left, value));
        }
    }

    // Any row whose text in one of the named columns contains the text.
    internal class ContainsOperator : CriteriaOperator
    {
        public ContainsOperator(IEnumerable<string> propertyNames, string text)
        {
            PropertyNames = propertyNames.ToList();
            Text = text;
        }

        public List<string> PropertyNames { get; private set; }

        public string Text { get; private set; }

        public override bool Fit(Func<string, object> getValue)
        {
            return PropertyNames.Any(name => Convert.ToString(getValue(name)).IndexOf(Text, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }
    }
}
