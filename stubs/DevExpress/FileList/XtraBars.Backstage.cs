// Stand-in for the DevExpress WinForms suite, written from this project's callers.
namespace DevExpress.XtraBars.Ribbon
{
    public partial class BackstageViewControl
    {
        // Closes the File menu.
        public void HidePopup()
        {
            this.HideView();
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public partial class BaseDocument
    {
        // True once the document's control is gone.
        public bool IsDisposing
        {
            get { return this.Control != null && this.Control.IsDisposed; }
        }
    }
}
