using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace App
{
    // The workbook documents: one tab per file (or new workbook), its control a SpreadsheetDocumentView.
    public partial class SimpleSheetsApplication
    {
        private string pendingPath;

        public event EventHandler SelectionChanged;
        public event EventHandler StatusChanged;

        // Editing is not granted outright: the session's status decides (0 = documents editable).
        public bool AllowsEditing { get; set; }

        public DocumentSession Session { get; } = new DocumentSession();

        // A tab for each file, the already open ones activated; the last one activated when asked.
        public List<BaseDocument> OpenFiles(string[] paths, bool activate)
        {
            List<BaseDocument> documents = paths.Select(path => GetDocument(path, true)).Where(document => document != null).ToList();
            if (activate && documents.Count > 0)
                TabbedView.Controller.Activate(documents[documents.Count - 1]);
            return documents;
        }

        public List<BaseDocument> CreateDocuments(string[] paths, bool activate)
        {
            return OpenFiles(paths, activate);
        }

        // The open tab of the file, or a new one when asked; a null path gives a new workbook.
        public BaseDocument GetDocument(string path, bool create)
        {
            BaseDocument document = path == null ? null : FindDocument(path, false);
            if (document != null || !create)
                return document;
            pendingPath = path;
            queryControlHandler -= OnQueryDocumentControl;
            queryControlHandler += OnQueryDocumentControl;
            TabbedView.ControlShown -= OnDocumentShown;
            TabbedView.ControlShown += OnDocumentShown;
            RecordFile(path);
            return TabbedView.AddDocument(path == null ? string.Empty : Path.GetFileName(path), typeof(SpreadsheetDocumentView).Name);
        }

        // The file's tab, activated; when it has none and open is asked, a new tab with the file (a click in the file list).
        public BaseDocument FindDocument(string path, bool open)
        {
            BaseDocument document = TabbedView.Documents.FirstOrDefault(d => string.Equals(d.Tag as string, path, StringComparison.OrdinalIgnoreCase));
            if (document != null)
                TabbedView.Controller.Activate(document);
            else if (open)
                document = GetDocument(path, true);
            return document;
        }

        public BaseDocument OpenSheet(string path, bool activate)
        {
            return OpenFiles(new[] { path }, activate).FirstOrDefault();
        }

        // The spreadsheet files the user picks; null when cancelled.
        public string[] SelectFiles()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.Filter = "Spreadsheet files (*.xlsx;*.xlsm;*.xltx;*.xltm;*.xls;*.xlt;*.csv)|*.xlsx;*.xlsm;*.xltx;*.xltm;*.xls;*.xlt;*.csv";
                return dialog.ShowDialog(MainForm) == DialogResult.OK ? dialog.FileNames : null;
            }
        }

        // The files selected in the file list, which "open selected" opens.
        public string[] SelectedPaths { get; set; } = new string[0];

        public string[] ActivePath()
        {
            return SelectedPaths;
        }

        // The tab takes its file's name; the window title follows.
        public void UpdateDocument(BaseDocument document)
        {
            string path = document.Tag as string;
            document.Caption = File.Exists(path) ? Path.GetFileName(path) : path;
            RecordFile(path);
            ResetProgressState();
        }


        private void OnQueryDocumentControl(object sender, DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs e)
        {
            if (e.Control != null)
                return;
            e.Document.Tag = pendingPath;
            e.Control = new SpreadsheetDocumentView(this, e.Document, AllowsEditing);
        }

        // After the shell's load step: a new workbook's tab takes the default name the load gave it;
        // its Workspaces menu works with the workspaces of its document type.
        private void OnDocumentShown(object sender, DevExpress.XtraBars.Docking2010.Views.DeferredControlLoadEventArgs e)
        {
            foreach (DevExpress.XtraBars.BarWorkspaceMenuItem item in ((SpreadsheetDocumentView)e.Document.Control).Ribbon.Items.OfType<DevExpress.XtraBars.BarWorkspaceMenuItem>())
                item.WorkspaceManager = GetWorkspaceManager(typeof(SpreadsheetDocumentView));
            if (string.IsNullOrEmpty(e.Document.Caption))
                UpdateDocument(e.Document);
        }
    }

    // The status the document tabs' editing follows where the program does not allow editing outright.
    public sealed class DocumentSession
    {
        public int Status { get; set; }
    }
}
