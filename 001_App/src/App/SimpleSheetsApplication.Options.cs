using System;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace App
{
    // SimpleSheets' Options and About pages in the File menu, the About values, and the error-report address.
    public partial class SimpleSheetsApplication
    {
        private PreferencesPanel preferencesPanel;

        public override string WebsiteUrl { get { return MainResources.GetString("WebsiteUrl"); } }
        public override string SupportAddress { get { return MainResources.GetString("SupportAddress"); } }
        public override bool IsAutoSaveAvailable { get { return true; } }

        // The licence client's state and usage, as the start's licence client reports them.
        public override string LicenseInfo { get { return InstanceHolder87.SharedState == null ? null : ((AuthenticatedWebClient)InstanceHolder87.SharedState).EntryTypeText; } }
        public override AppOptions ExtraInfo
        {
            get
            {
                BinaryRecordWriter client = InstanceHolder87.SharedState;
                if (client == null)
                    return null;
                return new AppOptions
                {
                    HeaderText = ((AuthenticatedWebClient)client).UserName, StatusText = ((AuthenticatedWebClient)client).EntryTypeText,
                    HasInstancesBar = client.LimitInstances, InstancesMaximum = client.InstanceLimit, InstancesPosition = client.InstanceCount,
                    HasExecutionsBar = client.LimitExecutions, ExecutionsMaximum = client.RunLimit, ExecutionsPosition = client.ExecutionCount,
                    HasDaysBar = client.LimitDays, DaysMaximum = client.DayLimit, DaysPosition = client.DayCount,
                    HasRecordsBar = client.LimitRecords, RecordsMaximum = client.UseLimit, RecordsPosition = client.RecordCount,
                    HasSizeBar = client.LimitSize, SizeMaximum = client.SizeUsed, SizePosition = client.SizeUsed
                };
            }
        }

        // Called once the settings are loaded: the language they name; the error-report address the program's configuration gives.
        private void InitializeOptions()
        {
            Thread.CurrentThread.CurrentUICulture = context.UICultureInfo;
            ErrorReporter.ReportAddress = ConfigurationManager.AppSettings["ReportAddress"];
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
                FlyoutDialogs.ShowFlyoutDialog(MainForm, notice.Item1, notice.Item2, FlyoutCommandsHolder.FlyoutCommands);
        }
    }
}
