// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    // Hosts its view in the client area of ContainerControl.
    public class DocumentManager : Component
    {
        private BaseView view;
        private ContainerControl containerControl;

        public BaseView View
        {
            get { return view; }
            set { view = value; view.Manager = this; Attach(); }
        }

        public ContainerControl ContainerControl
        {
            get { return containerControl; }
            set { containerControl = value; Attach(); }
        }

        private void Attach()
        {
            if (view == null || containerControl == null || view.Host.Parent == containerControl)
                return;
            containerControl.Controls.Add(view.Host);
            view.Host.BringToFront();
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public partial class BaseDocument
    {
        private string caption;

        public BaseDocument()
        {
            Properties = new DocumentProperties();
            IsVisible = true;
        }

        public Control Control { get; set; }
        public object Tag { get; set; }
        public string Caption
        {
            get { return caption; }
            set { caption = value; if (Page != null) Page.Text = value; }
        }
        public DocumentProperties Properties { get; private set; }
        public bool IsVisible { get; set; }
        public bool IsFloating { get; set; }
        public Size FloatSize { get; set; }
        internal TabPage Page;
    }

    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }
        public DefaultBoolean AllowFloat { get; set; }
        public DefaultBoolean AllowActivate { get; set; }
        public DefaultBoolean AllowPin { get; set; }
        public DefaultBoolean AllowDock { get; set; }
        public bool HideTab { get; set; }
    }

    public class BaseDocumentCollection : List<BaseDocument>
    {
    }

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; private set; }
    }

    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; private set; }
    }

    public class DeferredControlLoadEventArgs : DocumentEventArgs
    {
        public DeferredControlLoadEventArgs(BaseDocument document) : base(document) { }
        public Control Control { get { return Document.Control; } }
    }

    public class QueryControlEventArgs : DocumentEventArgs
    {
        public QueryControlEventArgs(BaseDocument document) : base(document) { }
        public Control Control { get; set; }
    }

    public class BaseViewController
    {
        private readonly BaseView view;
        internal BaseViewController(BaseView view) { this.view = view; }
        public bool Activate(BaseDocument document) { return view.ActivateDocument(document); }
        public bool Close(BaseDocument document) { return view.CloseDocument(document); }
    }

    // Documents shown as the tabs of a TabControl that fills the host's client area.
    public abstract class BaseView : Component
    {
        internal readonly TabControl Host;
        private BaseDocument activeDocument;

        protected BaseView()
        {
            Documents = new BaseDocumentCollection();
            FloatDocuments = new BaseDocumentCollection();
            Controller = new BaseViewController(this);
            Host = new TabControl();
            Host.Dock = DockStyle.Fill;
            Host.SelectedIndexChanged += (s, e) => ActivateDocument(Host.SelectedTab == null ? null : (BaseDocument)Host.SelectedTab.Tag);
        }

        public DocumentManager Manager { get; internal set; }
        public BaseDocumentCollection Documents { get; private set; }
        public BaseDocumentCollection FloatDocuments { get; private set; }
        public BaseDocument ActiveDocument { get { return activeDocument; } }
        public BaseDocument ActiveFloatDocument { get { return null; } }
        public BaseViewController Controller { get; private set; }

        public event DocumentEventHandler DocumentAdded;
        public event DocumentEventHandler DocumentRemoved;
        public event DocumentEventHandler DocumentActivated;
        public event DocumentEventHandler DocumentDeactivated;
        public event DocumentCancelEventHandler DocumentClosing;
        public event DocumentEventHandler DocumentClosed;
        public event QueryControlEventHandler QueryControl;
        public event DeferredControlLoadEventHandler ControlShown;

        public BaseDocument AddDocument(Control control)
        {
            BaseDocument document = new Tabbed.Document();
            document.Control = control;
            document.Caption = control.Text;
            return AddDocument(document);
        }

        // A document whose control QueryControl supplies.
        public BaseDocument AddDocument(string caption, string controlName)
        {
            BaseDocument document = new Tabbed.Document();
            document.Caption = caption;
            QueryControlEventArgs query = new QueryControlEventArgs(document);
            if (QueryControl != null) QueryControl(this, query);
            document.Control = query.Control;
            return AddDocument(document);
        }

        private BaseDocument AddDocument(BaseDocument document)
        {
            Control control = document.Control;
            Documents.Add(document);
            if (DocumentAdded != null) DocumentAdded(this, new DocumentEventArgs(document));
            document.Page = new TabPage(document.Caption);
            document.Page.Tag = document;
            control.Dock = DockStyle.Fill;
            document.Page.Controls.Add(control);
            Host.TabPages.Add(document.Page);
            if (ControlShown != null) ControlShown(this, new DeferredControlLoadEventArgs(document));
            ActivateDocument(document);
            return document;
        }

        internal bool ActivateDocument(BaseDocument document)
        {
            if (document == activeDocument)
                return true;
            BaseDocument previous = activeDocument;
            activeDocument = document;
            if (previous != null && DocumentDeactivated != null) DocumentDeactivated(this, new DocumentEventArgs(previous));
            if (document == null)
                return false;
            if (Host.SelectedTab != document.Page) Host.SelectedTab = document.Page;
            if (DocumentActivated != null) DocumentActivated(this, new DocumentEventArgs(document));
            return true;
        }

        internal bool CloseDocument(BaseDocument document)
        {
            DocumentCancelEventArgs closing = new DocumentCancelEventArgs(document);
            if (DocumentClosing != null) DocumentClosing(this, closing);
            if (closing.Cancel)
                return false;
            Documents.Remove(document);
            if (document == activeDocument) activeDocument = null;
            Host.TabPages.Remove(document.Page);
            if (DocumentRemoved != null) DocumentRemoved(this, new DocumentEventArgs(document));
            if (DocumentClosed != null) DocumentClosed(this, new DocumentEventArgs(document));
            if (document.Control != null) document.Control.Dispose();
            return true;
        }
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);
    public delegate void DeferredControlLoadEventHandler(object sender, DeferredControlLoadEventArgs e);
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument
    {
    }

    public class DocumentGroupProperties
    {
        private readonly TabbedView view;
        internal DocumentGroupProperties(TabbedView view) { this.view = view; }
        // Tabs hidden: the TabControl shows only the pages.
        public bool ShowTabHeader
        {
            get { return view.Host.SizeMode == TabSizeMode.Normal; }
            set
            {
                view.Host.SizeMode = value ? TabSizeMode.Normal : TabSizeMode.Fixed;
                view.Host.ItemSize = new Size(0, value ? view.Host.Font.Height + 8 : 1);
            }
        }
    }

    public class TabbedView : BaseView
    {
        public TabbedView()
        {
            DocumentGroupProperties = new DocumentGroupProperties(this);
        }

        public TabbedView(IContainer container) : this()
        {
            container.Add(this);
        }

        public DocumentGroupProperties DocumentGroupProperties { get; private set; }
    }
}
