/*
 * Configures the concrete spreadsheet application. Its constructor takes branding from the shell's
 * static resource managers, creates the user data folder and loads saved state into one
 * AppContext, which then serves as Settings. When the framework builds the main form,
 * OnCreateMainForm restores its saved placement and sets up the option and open pages. Each
 * command-line path is opened as a tab.
 */
using DevExpress.XtraBars.Docking2010.Views;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraSpreadsheet;
using SimpleFramework.Classes.Settings;

namespace App
{
    // SimpleSheets' application: the shell with the program's settings, main window and documents.
    public partial class SimpleSheetsApplication : ApplicationShell
    {
        /// <summary>
        /// The one AppContext instance is returned by both Settings and Context, so both share the
        /// same state.
        /// </summary>
        private readonly AppContext context = new AppContext();

        public SimpleSheetsApplication()
            : base(
                EnableSplashScreen: true,
                AppIcon: (Icon)IconResources.GetObject("AppIcon"),
                SplashScreenImage: (Image)ImageResources.GetObject("SplashScreen"),
                TopLeftImage: (Image)ImageResources.GetObject("AboutImage"),
                FormAccentColor: (Color)ColorResources.GetObject("AccentColor"),
                CompanyName: MainResources.GetString("CompanyName"),
                ProductName: MainResources.GetString("ProductName"),
                ProductVersion: MainResources.GetString("ProductVersion"),
                ProductRevision: MainResources.GetString("ProductRevision"))
        {
            Title = MainResources.GetString("ProductName");
            Subtitle = Title;
            // The folder is created before Load reads the state file. CreateDirectory does nothing
            // if the folder already exists.
            Directory.CreateDirectory(UserDataFolder);
            context.FilePath = UserStateFile;
            context.Load();
            InitializeOptions();
        }

        public override ApplicationSettings Settings
        {
            get { return context; }
        }

        public AppContext Context
        {
            get { return context; }
        }

        protected override void OnCreateMainForm()
        {
            // The splash is shown before MainForm is constructed.
            ShowSplashScreen();
            MainForm form = new MainForm(this);
            form.Icon = AppIcon;
            ApplicationFormSettings placement = context.ApplicationForm;
            // Saved bounds are used only when both sizes are positive. A saved width of 0 falls
            // through to the 1024x720 default size and the default start position.
            if (placement.Width > 0 && placement.Height > 0)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = new Rectangle(placement.Left, placement.Top, placement.Width, placement.Height);
                form.WindowState = placement.WindowState;
            }
            else
            {
                form.Size = new Size(1024, 720);
            }
            // MainForm is assigned before the Initialize calls and UpdateTitle, which all work on
            // this form.
            MainForm = form;
            InitializeMainForm(form);
            InitializeOptionsPages(form);
            InitializeOpenPage(form);
            UpdateTitle();
        }

        // A new workbook tab (named by the shell's next default name when it loads).
        protected override SpreadsheetControl WorkbookControl
        {
            get
            {
                BaseDocument document = GetDocument(null, true);
                // The cast throws InvalidCastException if the document's control is not a
                // SpreadsheetDocumentView.
                return ((SpreadsheetDocumentView)document.Control).Spreadsheet;
            }
        }

        // A tab for each file of the command line.
        protected override void ProcessCommandLine(IList<string> commandLine)
        {
            // The list is copied to an array; an empty command line gives an empty array.
            OpenFiles(commandLine.ToArray(), true);
        }
    }
}
