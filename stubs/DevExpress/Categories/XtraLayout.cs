// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;

namespace DevExpress.XtraLayout
{
    public partial class LayoutControl
    {
        // Raised once the control has its window and has placed its items.
        public event EventHandler Load;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.PerformLayout();
            EventHandler handler = this.Load;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.XtraLayout
{
    using System.Drawing;
    using DevExpress.Utils;

    public partial class LayoutControlGroup
    {
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();

        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public Image Image { get; set; }
    }

    public partial class LayoutControlItem
    {
        public Image Image { get; set; }
    }
}
