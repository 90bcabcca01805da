using DevExpress.XtraBars.Ribbon;

namespace App
{
    public sealed partial class MainForm
    {
        // The File menu, which the file list closes before it shows a document.
        public BackstageViewControl PopupMenuVerticalPopup
        {
            get { return this.Backstage; }
        }
    }
}
