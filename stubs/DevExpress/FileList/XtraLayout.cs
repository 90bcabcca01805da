// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        Always = 0,
        Never = 1,
        OnlyInCustomization = 2,
        OnlyInRuntime = 3
    }
}

namespace DevExpress.XtraLayout
{
    public partial class LayoutControlItem
    {
        private LayoutVisibility visibility;

        // Never hides the item's control; the layout places only the items shown.
        public LayoutVisibility Visibility
        {
            get { return this.visibility; }
            set
            {
                this.visibility = value;
                if (this.Control != null)
                {
                    this.Control.Visible = value == LayoutVisibility.Always || value == LayoutVisibility.OnlyInRuntime;
                }
            }
        }
    }

    public partial class LayoutControl
    {
        // The item that holds the control, or null.
        public LayoutControlItem GetItemByControl(Control control)
        {
            foreach (BaseLayoutItem baseItem in this.Root.Items)
            {
                LayoutControlItem item = baseItem as LayoutControlItem;
                if (item != null && item.Control == control)
                {
                    return item;
                }
            }
            return null;
        }
    }
}
