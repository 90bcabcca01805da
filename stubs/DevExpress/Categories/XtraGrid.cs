// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (this.mainView != null)
            {
                this.mainView.OnMouseLeave(e);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class BaseView
    {
        public event EventHandler MouseLeave;

        internal void OnMouseLeave(EventArgs e)
        {
            EventHandler handler = this.MouseLeave;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class OptionsColumn
    {
        public DefaultBoolean AllowMergeCells { get; set; }

        public DefaultBoolean AllowHtmlDraw { get; set; }

        public DefaultBoolean ShowCaptionInHeader { get; set; }
    }

    public partial class OptionsColumnFilter
    {
        public DefaultBoolean AllowInHeaderSearch { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsView
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class GridViewMenu
    {
        // The menu of the view a hit info names.
        public GridViewMenu(BaseView view)
            : this((GridView)view)
        {
        }
    }
}
