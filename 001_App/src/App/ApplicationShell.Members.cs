using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using Microsoft.VisualBasic.ApplicationServices;

namespace App
{
    // The shell members the other pieces call.
    public abstract partial class ApplicationShell : WindowsFormsApplicationBase, IDisposable
    {
        private static ResourceManager localizedStrings = new ResourceManager(typeof(ApplicationShell).Assembly.GetName().Name + ".Resources.LocalizedStrings", typeof(ApplicationShell).Assembly);
        private bool autoHideTabHeader = true;

        public event EventHandler ViewClosed;

        // The localized strings.
        public static ResourceManager ResourceManager { get { return localizedStrings; } }

        public bool AutoHideTabHeader
        {
            get { return autoHideTabHeader; }
            set { autoHideTabHeader = value; }
        }

        public string SystemErrorMessage { get { return ResourceManager.GetString("SystemErrorMessage"); } }

        public ShellDocument CurrentDocument { get; private set; }

        public WorkspaceManager WorkspaceManager { get { return GetWorkspaceManager(typeof(App.MainForm)); } }

        // The program's document control: a new workbook is made in it when the start opens no file.
        protected abstract SpreadsheetControl WorkbookControl { get; }

        // The files handed in at the start or by a second instance.
        protected abstract void ProcessCommandLine(IList<string> commandLine);

        public void Dispose()
        {
            if (isDisposed)
                return;
            isDisposed = true;
            if (idleTimer != null)
                idleTimer.Dispose();
            if (splashManager != null)
                splashManager.Dispose();
            if (documentManager != null)
                documentManager.Dispose();
        }

        // The main window's document area and the handlers written for its events.
        protected void InitializeMainForm(App.MainForm form)
        {
            workspaceManagers[typeof(App.MainForm)] = new WorkspaceManager();
            form.Load += InitializeApplication;
            form.Load += OnMainFormLoad;
            form.FormClosing += OnMainFormClosing;
            form.FormClosed += OnFormClosed;
            form.Minimizing += OnClosing;
            form.Minimized += OnShutdown2;
            form.Maximizing += OnExiting;
            form.Maximized += OnIdle;
            form.Restoring += OnOpening;
            form.Restored += OnActivated;
            form.CommandKeyPressed += OnNavigating;
            form.BackstageItemClick += OnBackstageItemClick;
            form.BackstageShown += OnRefresh;
            form.Backstage.Items.Add(NewButton);
            form.Backstage.Items.Add(OpenButton);
            form.Backstage.Items.Add(SaveButton);
            form.Backstage.Items.Add(SaveAsButton);
            form.Backstage.Items.Add(PrintButton);
            form.Backstage.Items.Add(CloseButton);
            form.Backstage.Items.Add(ExitButton);

            tabbedView = new TabbedView();
            documentManager = new DocumentManager();
            documentManager.View = tabbedView;
            documentManager.ContainerControl = form;
            tabbedView.DocumentClosing += OnDocumentClosing;
            tabbedView.DocumentClosed += OnDocumentSelectionChanged;
            tabbedView.ControlShown += OnDeferredControlLoad;
            tabbedView.DocumentActivated += OnDocumentActivated;
            tabbedView.DocumentDeactivated += OnDocumentDeactivated;
            tabbedView.QueryControl += OnQueryControl;
            tabbedView.DocumentAdded += OnDocumentSizing;
            tabbedView.DocumentRemoved += OnActiveDocumentChanged;
        }

        // The splash image shows until the main window has loaded (OnMainFormLoad closes it).
        protected void ShowSplashScreen()
        {
            if (showSplash && appImage != null)
                lock (appImage)
                    SplashScreenManager.ShowImage(appImage);
        }

        private void RunStartupTasks()
        {
            idleTimer = new System.Timers.Timer();
            idleTimer.Elapsed += OnDocumentTimerElapsed;
        }

        private void OnAppFormClosed(object sender, EventArgs e)
        {
            if (idleTimer != null)
                idleTimer.Stop();
        }

        private void UpdateIdleState()
        {
            EventHandler handler = idle;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected void UpdateTitle()
        {
            if (MainForm != null)
                MainForm.Text = FullTitle;
        }

        private void UpdateActiveDocument(BaseDocument document)
        {
            CurrentDocument = document == null ? null : new ShellDocument(document.Caption);
            UpdateTitle();
        }

        protected void ResetProgressState()
        {
            UpdateActiveDocument(DocumentManager.View.ActiveDocument);
        }

        private void ActivateDocument(BaseDocument document)
        {
            DocumentManager.View.Controller.Activate(document);
        }

        private void ShowStartPanel()
        {
            ShellMainForm.Ribbon.ShowApplicationButtonContentControl();
        }

        // Closes every document; true when one of them stays open.
        private bool CloseAllDocuments()
        {
            foreach (BaseDocument document in DocumentManager.View.Documents.ToList())
            {
                if (!DocumentManager.View.Controller.Close(document))
                    return true;
            }
            return false;
        }

        private void ApplyStartupMode()
        {
            if (Options.StartupMode == StartupMode.Maximized)
                MainForm.WindowState = FormWindowState.Maximized;
        }

        private void RunDeferredAction()
        {
            RestoreDocumentLayout();
        }

        protected WorkspaceManager GetWorkspaceManager(Type documentType)
        {
            WorkspaceManager workspaceManager;
            workspaceManagers.TryGetValue(documentType, out workspaceManager);
            return workspaceManager;
        }

        private void InitializeSettings()
        {
            UserLookAndFeel.Default.SetSkinStyle(Settings.ApplicationTheme.Name);
        }

        private void InitializeWorkspaces()
        {
            AddWorkspaceManager(typeof(SpreadsheetDocumentView));
        }

        // A document type's workspaces: those kept in the settings; a saved one is kept there and made the type's active one.
        private void AddWorkspaceManager(Type documentType)
        {
            WorkspaceManager manager = new WorkspaceManager();
            foreach (SimpleFramework.Classes.Settings.Workspace saved in Settings.WorkspaceManagement.GetWorkspaces(documentType.FullName))
                manager.LoadWorkspace(saved.Name, new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(saved.Source)));
            WorkspaceHandlers handlers = new WorkspaceHandlers { documentType = documentType, workspaceManager = manager, shell = this };
            manager.WorkspaceSaved += handlers.OnWorkspaceClosed;
            manager.WorkspaceSaved += handlers.OnWorkspaceChanged;
            manager.AfterApplyWorkspace += handlers.OnWorkspaceOpened;
            workspaceManagers[documentType] = manager;
        }

        private void InitializeCommands()
        {
            ShellMainForm.Ribbon.ApplicationButtonDropDownControl = ShellMainForm.Backstage;
        }

        private void LoadWorkspace()
        {
            RestoreDocumentLayout();
        }

        private void NewButton_Down(object sender, BackstageViewItemEventArgs e)
        {
            WorkbookControl.Document.CreateNewDocument();
        }

        private void OnExitButtonClick(object sender, BackstageViewItemEventArgs e)
        {
            MainForm.Close();
        }

        private void CloseButton_Down(object sender, BackstageViewItemEventArgs e)
        {
            if (DocumentManager.View.ActiveDocument != null)
                DocumentManager.View.Controller.Close(DocumentManager.View.ActiveDocument);
        }

        // Save, Save As, Print and Open act on the workbook documents (the documents part).
        private void OnSaveButtonClick(object sender, BackstageViewItemEventArgs e)
        {
            SpreadsheetDocumentView view = ActiveDocumentView;
            if (view != null)
                view.Start();
        }

        private void SaveAsButton_Down(object sender, BackstageViewItemEventArgs e)
        {
            SpreadsheetDocumentView view = ActiveDocumentView;
            if (view != null)
                view.Spreadsheet.CreateCommand(DevExpress.XtraSpreadsheet.Commands.SpreadsheetCommandId.FileSaveAs).Execute();
        }

        private void PrintButton_Down(object sender, BackstageViewItemEventArgs e)
        {
            SpreadsheetDocumentView view = ActiveDocumentView;
            if (view != null)
                view.Spreadsheet.ShowPrintDialog();
        }

        // Open: the files the user picks, each in a tab.
        private void OnOpenButtonClick(object sender, BackstageViewItemEventArgs e)
        {
            SpreadsheetDocumentView view = ActiveDocumentView;
            if (view != null)
                view.Spreadsheet.CreateCommand(DevExpress.XtraSpreadsheet.Commands.SpreadsheetCommandId.FileOpen).Execute();
        }

        private SpreadsheetDocumentView ActiveDocumentView
        {
            get { return DocumentManager.View.ActiveDocument == null ? null : DocumentManager.View.ActiveDocument.Control as SpreadsheetDocumentView; }
        }
    }
}
