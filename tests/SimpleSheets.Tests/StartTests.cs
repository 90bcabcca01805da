using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App;
using Xunit;

namespace SimpleSheets.Tests
{
    public class StartTests
    {
        // The application with a settings and data folder of its own, apart from the user's.
        private static SimpleSheetsApplication NewApplication()
        {
            string home = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            return new SimpleSheetsApplication();
        }

        private static Thread Start(SimpleSheetsApplication application, params string[] args)
        {
            // A background thread: a failed test does not keep the test run (and the single-instance lock) alive.
            Thread thread = new Thread(() => application.Run(args));
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        private static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
                Thread.Sleep(50);
            Assert.True(condition());
        }

        // The main window has loaded: its first workbook tab is there and named.
        private static bool Loaded(SimpleSheetsApplication application)
        {
            Form form = application.MainForm;
            return form != null && form.IsHandleCreated && OnForm(form, () => application.TabbedView.Documents.Count == 1 && application.TabbedView.Documents[0].Caption != string.Empty);
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static T OnForm<T>(Form form, Func<T> read)
        {
            return (T)form.Invoke(read);
        }

        [Fact]
        public void StartShowsTheMainWindowAndClosingSavesItsPlacement()
        {
            SimpleSheetsApplication application = NewApplication();
            Thread thread = Start(application);
            WaitFor(() => Loaded(application));
            MainForm form = (MainForm)application.MainForm;
            Assert.Equal(new[] { "New", "Open", "Save", "Save As", "Print", "Close", "Exit", "Options", "About" },
                OnForm(form, () => form.Backstage.Items.Select(item => item.Caption).ToArray()));
            Assert.Same(form.Ribbon, OnForm(form, () => form.Controls.OfType<DevExpress.XtraBars.Ribbon.RibbonControl>().Single()));
            string caption = OnForm(form, () => application.TabbedView.Documents.Single().Caption);
            Assert.Matches("^Book [0-9]+$", caption);
            Assert.Equal("SimpleSheets - " + caption, OnForm(form, () => form.Text));
            // The start creates the licence client for the user's data folder; About reads its (unlicensed) state, also as its status.
            string licence = Path.Combine(application.UserDataFolder, "SimpleSheets.lic");
            WaitFor(() => InstanceHolder87.SharedState != null && InstanceHolder87.SharedState.FilePath == licence);
            Assert.Equal("Unlicensed", application.LicenseInfo);
            Assert.Contains("Unlicensed", OnForm(form, () => { using (AboutPanel about = new AboutPanel(application)) return All(about).Select(c => c.Text).ToList(); }));

            form.Invoke(new Action(() => form.Bounds = new System.Drawing.Rectangle(40, 30, 700, 500)));
            form.Invoke(new Action(form.Close));
            Assert.True(thread.Join(10000));
            App.AppContext saved = new App.AppContext { FilePath = application.Settings.FilePath };
            saved.Load();
            Assert.Equal(new[] { 40, 30, 700, 500 }, new[] { saved.ApplicationForm.Left, saved.ApplicationForm.Top, saved.ApplicationForm.Width, saved.ApplicationForm.Height });
        }

        [Fact]
        public void ASecondStartHandsItsArgumentsToTheFirst()
        {
            SimpleSheetsApplication first = NewApplication();
            Thread thread = Start(first);
            WaitFor(() => Loaded(first));

            string exe = Path.Combine(Path.GetDirectoryName(typeof(SimpleSheetsApplication).Assembly.Location), "SimpleSheets.exe");
            // Files that open: a file that does not would stop the first at its error message.
            string book = Path.ChangeExtension(Path.GetTempFileName(), ".csv"), other = Path.ChangeExtension(Path.GetTempFileName(), ".csv");
            File.WriteAllText(book, "1\n");
            File.WriteAllText(other, "2\n");
            using (System.Diagnostics.Process second = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "\"" + exe + "\" " + book + " " + other) { UseShellExecute = false }))
            {
                Assert.True(second.WaitForExit(20000));
                Assert.Equal(0, second.ExitCode);
            }
            // The running program opens the handed-over files as tabs.
            Func<List<string>> captions = () => OnForm(first.MainForm, () => first.TabbedView.Documents.Select(tab => tab.Caption).ToList());
            WaitFor(() => captions().Contains(Path.GetFileName(other)));
            Assert.Contains(Path.GetFileName(book), captions());

            // Closing the window closes the active tab first and stays while others are open: the tabs are closed here.
            first.MainForm.Invoke(new Action(() =>
            {
                foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument tab in first.TabbedView.Documents.ToList())
                    first.TabbedView.Controller.Close(tab);
                first.MainForm.Close();
            }));
            Assert.True(thread.Join(10000));
        }
    }
}
