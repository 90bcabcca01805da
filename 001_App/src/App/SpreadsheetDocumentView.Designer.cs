namespace App {
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraSpreadsheet;
    using DevExpress.XtraSpreadsheet.Commands;
    using DevExpress.XtraSpreadsheet.UI;

    public sealed partial class SpreadsheetDocumentView {

        // The fields the workbook tab uses: the spreadsheet with its name box and formula bar above it, the mail-merge
        // panels beside it, and a ribbon (merged into the main window's) with the File commands New, Open, Save and
        // Save As, the Home page's Window group and the mail-merge panels' check item.
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.spreadsheetControl = new SpreadsheetControl();
            this.ribbonControl = new RibbonControl();
            this.barController = new SpreadsheetBarController();
            this.commandButton01 = new SpreadsheetCommandBarButtonItem();
            this.commandButton02 = new SpreadsheetCommandBarButtonItem();
            this.commandButton03 = new SpreadsheetCommandBarButtonItem();
            this.commandButton04 = new SpreadsheetCommandBarButtonItem();
            this.commandCheck39 = new SpreadsheetCommandBarCheckItem();
            this.filePage = new FileRibbonPage();
            this.commonGroup = new CommonRibbonPageGroup();
            this.homePage = new HomeRibbonPage();
            this.windowGroup = new WindowRibbonPageGroup();
            this.mailMergePage = new MailMergeRibbonPage();
            this.mailMergeDataGroup = new MailMergeDataRibbonPageGroup();
            this.nameBoxControl = new SpreadsheetNameBoxControl();
            this.formulaBarControl = new SpreadsheetFormulaBarControl();
            this.splitContainer = new SplitContainerControl();
            this.splitter = new SplitterControl();
            this.borderPanel = new PanelControl();
            this.dockManager = new SpreadsheetDockManager();
            this.fieldListDockPanel = new FieldListDockPanel();
            this.fieldListContainer = new ControlContainer();
            this.mailMergePanel = new MailMergeParametersDockPanel();
            this.mailMergeContainer = new ControlContainer();
            this.SuspendLayout();

            this.spreadsheetControl.Name = "spreadsheetControl";
            this.spreadsheetControl.Dock = DockStyle.Fill;

            this.commandButton01.Caption = "New";
            this.commandButton01.CommandName = SpreadsheetCommandId.FileNew;
            this.commandButton02.Caption = "Open";
            this.commandButton02.CommandName = SpreadsheetCommandId.FileOpen;
            this.commandButton03.Caption = "Save";
            this.commandButton03.CommandName = SpreadsheetCommandId.FileSave;
            this.commandButton04.Caption = "Save As";
            this.commandButton04.CommandName = SpreadsheetCommandId.FileSaveAs;
            this.commandCheck39.Caption = "Show Mail Merge Panels";
            this.barController.BarItems.Add(this.commandButton01);
            this.barController.BarItems.Add(this.commandButton02);
            this.barController.BarItems.Add(this.commandButton03);
            this.barController.BarItems.Add(this.commandButton04);
            this.barController.BarItems.Add(this.commandCheck39);
            this.barController.Control = this.spreadsheetControl;
            this.ribbonControl.Items.Add(this.commandButton01);
            this.ribbonControl.Items.Add(this.commandButton02);
            this.ribbonControl.Items.Add(this.commandButton03);
            this.ribbonControl.Items.Add(this.commandButton04);
            this.ribbonControl.Items.Add(this.commandCheck39);
            this.commonGroup.Text = "Common";
            this.commonGroup.ItemLinks.Add(this.commandButton01);
            this.commonGroup.ItemLinks.Add(this.commandButton02);
            this.commonGroup.ItemLinks.Add(this.commandButton03);
            this.commonGroup.ItemLinks.Add(this.commandButton04);
            this.filePage.Text = "File";
            this.filePage.Groups.Add(this.commonGroup);
            this.windowGroup.Text = "Window";
            this.homePage.Text = "Home";
            this.homePage.Groups.Add(this.windowGroup);
            this.mailMergeDataGroup.Text = "Mail Merge";
            this.mailMergeDataGroup.ItemLinks.Add(this.commandCheck39);
            this.mailMergePage.Text = "Mail Merge";
            this.mailMergePage.Groups.Add(this.mailMergeDataGroup);
            this.ribbonControl.Pages.Add(this.filePage);
            this.ribbonControl.Pages.Add(this.homePage);
            this.ribbonControl.Pages.Add(this.mailMergePage);

            this.nameBoxControl.Name = "nameBoxControl";
            this.nameBoxControl.Dock = DockStyle.Fill;
            this.nameBoxControl.SpreadsheetControl = this.spreadsheetControl;
            this.formulaBarControl.Name = "formulaBarControl";
            this.formulaBarControl.Dock = DockStyle.Fill;
            this.formulaBarControl.SpreadsheetControl = this.spreadsheetControl;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Dock = DockStyle.Top;
            this.splitContainer.Height = 24;
            this.splitContainer.Horizontal = true;
            this.splitContainer.Panel1.Controls.Add(this.nameBoxControl);
            this.splitContainer.Panel2.Controls.Add(this.formulaBarControl);
            this.splitter.Name = "splitter";
            this.splitter.Dock = DockStyle.Top;
            this.splitter.Height = 4;
            this.borderPanel.Name = "borderPanel";
            this.borderPanel.Dock = DockStyle.Top;

            this.fieldListDockPanel.Name = "fieldListDockPanel";
            this.fieldListDockPanel.Text = "Field List";
            this.fieldListDockPanel.Dock = DockStyle.Right;
            this.fieldListDockPanel.SpreadsheetControl = this.spreadsheetControl;
            this.fieldListDockPanel.Controls.Add(this.fieldListContainer);
            this.mailMergePanel.Name = "mailMergePanel";
            this.mailMergePanel.Text = "Parameters";
            this.mailMergePanel.Dock = DockStyle.Right;
            this.mailMergePanel.SpreadsheetControl = this.spreadsheetControl;
            this.mailMergePanel.Controls.Add(this.mailMergeContainer);
            this.dockManager.Form = this;
            this.dockManager.SpreadsheetControl = this.spreadsheetControl;

            this.Controls.Add(this.spreadsheetControl);
            this.Controls.Add(this.fieldListDockPanel);
            this.Controls.Add(this.mailMergePanel);
            this.Controls.Add(this.borderPanel);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.ribbonControl);
            this.components.Add(this.barController);
            this.components.Add(this.dockManager);
            this.Name = "SpreadsheetDocumentView";
            this.Size = new Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
