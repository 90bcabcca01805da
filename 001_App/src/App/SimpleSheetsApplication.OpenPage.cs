using DevExpress.XtraBars.Ribbon;

namespace App
{
    // The File menu's Open page (Recent, Settings, Browse) in the place of the Open button.
    public partial class SimpleSheetsApplication
    {
        private void InitializeOpenPage(MainForm form)
        {
            BackstageViewTabItem openTab = new BackstageViewTabItem();
            openTab.Caption = ResourceManager.GetString("BackstageOpen");
            openTab.ContentControl = new BackstageViewClientControl();
            openTab.ContentControl.Controls.Add(new RecentDocumentsControl(this));
            int index = form.Backstage.Items.IndexOf(OpenButton);
            form.Backstage.Items.RemoveAt(index);
            form.Backstage.Items.Insert(index, openTab);
        }
    }
}
