using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace App
{
    // SimpleSheets' Options and About pages in the File menu, the About values, and the error-report address.
    public partial class RowSource
    {
        private PreferencesPanel preferencesPanel;

        public override string WebsiteUrl { get { return MainResources.GetString("WebsiteUrl"); } }
        public override string SupportAddress { get { return MainResources.GetString("SupportAddress"); } }
        public override bool IsAutoSaveAvailable { get { return true; } }

        // Called once the settings are loaded: the language they name and the error-report address they give.
        private void InitializeOptions()
        {
            Thread.CurrentThread.CurrentUICulture = context.UICultureInfo;
            ErrorReporter.ReportAddress = context.ReportAddress;
            CopyrightText = MainResources.GetString("Copyright");
        }

        // Called when the main window is made: the settings take effect and the two pages join the File menu.
        private void InitializeOptionsPages(MainForm form)
        {
            ApplySettings();

            preferencesPanel = new PreferencesPanel(this);
            SimpleButton applyButton = new SimpleButton();
            applyButton.Text = ResourceManager.GetString("ApplyOptions");
            applyButton.AutoSize = true;
            applyButton.Click += OnApplyOptionsClick;
            FlowLayoutPanel optionsContent = new FlowLayoutPanel();
            optionsContent.FlowDirection = FlowDirection.TopDown;
            optionsContent.WrapContents = false;
            optionsContent.AutoScroll = true;
            optionsContent.Dock = DockStyle.Fill;
            optionsContent.Controls.Add(preferencesPanel);
            optionsContent.Controls.Add(applyButton);
            BackstageViewTabItem optionsTab = new BackstageViewTabItem();
            optionsTab.Caption = ResourceManager.GetString("OptionsPage");
            optionsTab.ContentControl = new BackstageViewClientControl();
            optionsTab.ContentControl.Controls.Add(optionsContent);

            BackstageViewTabItem aboutTab = new BackstageViewTabItem();
            aboutTab.Caption = ResourceManager.GetString("AboutPage");
            aboutTab.ContentControl = new BackstageViewClientControl();
            aboutTab.ContentControl.AutoScroll = true;
            aboutTab.ContentControl.Controls.Add(new AboutPanel(this));

            form.Backstage.Items.Add(optionsTab);
            form.Backstage.Items.Add(aboutTab);
            form.Backstage.SelectedTabChanged += (sender, e) =>
            {
                if (e.Item == optionsTab)
                    preferencesPanel.RefreshFromModel();
            };
        }

        private void OnApplyOptionsClick(object sender, EventArgs e)
        {
            Tuple<string, string> notice = ApplyOptions(preferencesPanel);
            if (notice != null)
                FlyoutDialogs.ShowFlyoutDialog(MainForm, notice.Item1, notice.Item2, Holder025.FlyoutCommands);
        }
    }
}
