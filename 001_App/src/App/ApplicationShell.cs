/*
 * Base application shell built on the Visual Basic WindowsFormsApplicationBase. Its constructor
 * collects the icon, images, accent color and product strings, and applies the single-instance,
 * visual-style and shutdown settings read from ConstantTable. It starts splash-image generation,
 * default main form creation and RunStartupTasks on the thread pool without awaiting them, so they
 * run alongside the rest of construction. It also sets the DevExpress default fonts, registers a
 * message filter and handles second-instance launches. Four static ResourceManagers serve strings,
 * icons, images and colors to derived classes, and the abstract Settings property leaves the
 * settings store to the subclass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using SimpleFramework.Classes.Settings;

namespace App
{

    public abstract partial class ApplicationShell : WindowsFormsApplicationBase, IDisposable
    {
        #pragma warning disable 1591

        public event EventHandler idle;
        public event EventHandler startup;
        public event EventHandler shutdown;
        public event EventHandler activatedHandler;
        public event EventHandler closing;
        public event EventHandler closed;
        public event EventHandler idleHandler;
        public event EventHandler loaded;
        public event EventHandler suspendedHandler;
        public event EventHandler<FormClosingEventArgs> formClosingHandler;
        public event EventHandler<FormClosedEventArgs> formClosedHandler;
        public event EventHandler<CancelEventArgs> closingHandler;
        public event EventHandler readyHandler;
        public event EventHandler<CancelEventArgs> exitingHandler;
        public event EventHandler activated;
        public event EventHandler<CancelEventArgs> confirmingHandler;
        public event EventHandler activatedHandler2;
        public event EventHandler<ChangeEventArgs> documentOpening;
        public event EventHandler<ProgressEventArgs> documentOpened;
        public event EventHandler<ItemEventArgs> documentClosing;
        public event EventHandler<BackstageViewItemEventArgs> backstageItemClick;
        public event EventHandler backstageShown;
        public event EventHandler backstageHidden;
        public event EventHandler<QueryControlEventArgs> queryControlHandler;
        public event EventHandler<DeferredControlLoadEventArgs> DeferredControlLoaded;
        public event EventHandler<DocumentEventArgs> documentActivated;
        public event EventHandler<DocumentEventArgs> documentDeactivated;
        public event EventHandler<DocumentEventArgs> DocumentActivated2;
        public event EventHandler<DocumentEventArgs> DocumentDeactivated2;
        public event EventHandler<DocumentCancelEventArgs> DocumentClosing;
        /// <summary>
        /// Unlike the declarations above, these two are plain public delegate fields, not events,
        /// so outside code can overwrite or invoke them directly.
        /// </summary>
        public EventHandler<DocumentEventArgs> DocumentActivated;
        public EventHandler<DocumentEventArgs> DocumentDeactivated;

        /// <summary>
        /// Volatile, so that a write on one thread, such as the constructor or one of its
        /// background tasks, is visible to reads on any other thread.
        /// </summary>
        protected volatile bool isStartupReady;
        protected volatile bool isShuttingDown;
        private readonly bool showSplash;
        private AppOptions options;
        private Color? accentColor;
        private bool splashShown;
        /// <summary>
        /// Keyed by type; the constructor creates it empty.
        /// </summary>
        private readonly Dictionary<Type, WorkspaceManager> workspaceManagers;
        private SplashScreenManager splashManager;
        private DocumentManager documentManager;
        private TabbedView tabbedView;
        private BackstageViewButtonItem newButton;
        private BackstageViewButtonItem saveAsButton;
        private BackstageViewButtonItem printButton;
        private BackstageViewButtonItem closeButton;
        private BackstageViewButtonItem openButton;
        private BackstageViewButtonItem saveButton;
        private BackstageViewButtonItem exitButton;
        private readonly bool isLocked;
        private bool isIdle;
        private System.Timers.Timer idleTimer;
        private bool isDisposed;
        private readonly Icon appIcon;
        private readonly Image appImage;
        private readonly Bitmap aboutBitmap;
        private string title;
        private string description;
        private string companyName;
        private string copyrightText;
        private string subtitle;
        private string caption;
        private string profileName;
        private volatile string skinName;
        private bool isClosing;

        /// <summary>
        /// These static managers are set up before any instance exists, which lets a derived
        /// constructor read resources inside its base(...) argument list. Each base name is the
        /// assembly name plus a suffix from ResourceStrings.
        /// </summary>
        private static ResourceManager mainResources = new ResourceManager(typeof(ApplicationShell).Assembly.GetName().Name + ResourceStrings.DecodeChunk(64268), typeof(ApplicationShell).Assembly);
        private static ResourceManager iconResources = new ResourceManager(typeof(ApplicationShell).Assembly.GetName().Name + ResourceStrings.DecodeChunk(64347), typeof(ApplicationShell).Assembly);
        private static ResourceManager imageResources = new ResourceManager(typeof(ApplicationShell).Assembly.GetName().Name + ResourceStrings.DecodeChunk(64446), typeof(ApplicationShell).Assembly);
        private static ResourceManager colorResources = new ResourceManager(typeof(ApplicationShell).Assembly.GetName().Name + ResourceStrings.DecodeChunk(64513), typeof(ApplicationShell).Assembly);
        /// <summary>
        /// Public, static and writable, so any code can change the value read from the constant
        /// table for every instance.
        /// </summary>
        public static int ResourceIdOffset = ConstantTable.GetConstant(10460);

        /// <summary>
        /// Initializes a new instance of the <see cref="App.ApplicationShell"/> class.
        /// </summary>
        public ApplicationShell(
            bool EnableSplashScreen = default(bool),
            Icon AppIcon = default(Icon),
            Image SplashScreenImage = default(Image),
            Image TopLeftImage = default(Image),
            Color? FormAccentColor = null,
            bool ShowSplashMessages = true,
            string CompanyName = default(string),
            string ProductName = default(string),
            string ProductVersion = default(string),
            string ProductRevision = default(string),
            string KeyValueSeparator = "#",
            string KeyPairSeparator = "UserName")
        {
            // The dictionary and skin name are set first, so they are never null while the rest of
            // the constructor runs.
            this.workspaceManagers = new Dictionary<Type, WorkspaceManager>();
            this.isLocked = ConstantTable.GetConstant(10412) != 0;
            this.skinName = string.Empty;

            // StartupArguments carries the constructor arguments and a reference back to this
            // shell, because its methods run later on background threads.
            StartupArguments startupArguments = new StartupArguments();
            startupArguments.SplashScreenImage = SplashScreenImage;
            startupArguments.CompanyName = CompanyName;
            startupArguments.ProductName = ProductName;
            startupArguments.ShowSplashMessages = ShowSplashMessages;
            startupArguments.ProductVersion = ProductVersion;
            startupArguments.ProductRevision = ProductRevision;
            startupArguments.KeyValueSeparator = KeyValueSeparator;
            startupArguments.KeyPairSeparator = KeyPairSeparator;
            startupArguments.shell = this;

            // The ErrorReporter event now holds a reference to this shell through
            // HandleQueryControl for as long as the handler stays attached.
            ErrorReporter.ItemChanged += new ItemChangedEventHandler(HandleQueryControl);

            //
            // This property is used to set whether or not your application enforces
            // single instance; that is only one instance can be running at a time.
            //
            this.IsSingleInstance = ConstantTable.GetConstant(10416) != 0;
            // Whether visual styles are enabled also comes from the constant table; the setter
            // receives this shell instance.
            WindowsFormsApplicationBaseEnableVisualStylesSetter.Invoke(this, ConstantTable.GetConstant(10420) != 0);

            //
            // The shutdown property determines under 
            // which circumstances the application shuts down.
            //
            this.ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;

            this.appIcon = AppIcon;
            this.companyName = CompanyName;
            this.appImage = startupArguments.SplashScreenImage;
            // Without a TopLeftImage the shared BitmapHolder.Image is used as is. Otherwise new
            // Bitmap makes a separate copy, so later changes to the caller's image do not reach
            // aboutBitmap.
            if (TopLeftImage == null)
            {
                this.aboutBitmap = BitmapHolder.Image;
            }
            else
            {
                this.aboutBitmap = new Bitmap(TopLeftImage);
            }
            this.showSplash = EnableSplashScreen;
            this.isLocked = startupArguments.ShowSplashMessages;
            this.accentColor = FormAccentColor;

            // The custom splash is generated only when an image was supplied. The task is not
            // awaited, so it may still be running when OnCreateMainForm shows the splash.
            if (startupArguments.SplashScreenImage != null)
            {
                Task.Factory.StartNew(new Action(startupArguments.GenerateCustomSplashScreen));
            }

            Task.Factory.StartNew(new Action(DocumentFilters.Instance.CreateDefaultMainForm));

            // The ready flag starts true only when the company name is null, empty or whitespace.
            // For example, "   " gives true and no usage task; any real name leaves it false and
            // starts LogComputerUsage in the background.
            bool companyNameMissing = string.IsNullOrWhiteSpace(startupArguments.CompanyName);
            this.isStartupReady = companyNameMissing;
            if (!isStartupReady)
            {
                Task.Factory.StartNew(new Action(startupArguments.LogComputerUsage));
            }

            // These tasks start without a guaranteed order among them or relative to the lines
            // below.
            Task.Factory.StartNew(new Action(RunStartupTasks));

            SkinManagerEnableFormSkins.Invoke();

            // The fonts are set here, before the main form and its controls exist, so that
            // controls created later use Tahoma 8pt by default.
            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font(
                    "Tahoma", 8.0F, FontStyle.Regular,
                    GraphicsUnit.Point, ((byte)(0)));
            DevExpress.Utils.AppearanceObject.DefaultFont = new Font(
                    "Tahoma", 8.0F, FontStyle.Regular,
                    GraphicsUnit.Point, ((byte)(0)));
            ApplicationAddMessageFilter.Invoke(new ShellComponent());
            // With IsSingleInstance on, a second launch raises StartupNextInstance in the running
            // instance instead of starting a new one.
            this.StartupNextInstance += OnStartupNextInstance;
            this.idleHandler += OnAppFormClosed;
        }

        /// <summary>
        /// Each concrete shell supplies its own settings store; SimpleSheetsApplication returns its
        /// AppContext.
        /// </summary>
        public abstract ApplicationSettings Settings
        {
            get;
        }

        /// <summary>
        /// Static read-only access to the shared managers, so derived classes can call them before
        /// their own instance is built.
        /// </summary>
        public static ResourceManager MainResources
        {
            get { return mainResources; }
        }

        public static ResourceManager IconResources
        {
            get { return iconResources; }
        }

        public static ResourceManager ImageResources
        {
            get { return imageResources; }
        }

        public static ResourceManager ColorResources
        {
            get { return colorResources; }
        }
    }
}
