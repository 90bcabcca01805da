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
        private static Thread Start(RowSource application, params string[] args)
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

        // The main window has loaded: its first workbook tab is there.
        private static bool Loaded(RowSource application)
        {
            Form form = application.MainForm;
            return form != null && form.IsHandleCreated && OnForm(form, () => application.TabbedView.Documents.Count == 1);
        }

        private static T OnForm<T>(Form form, Func<T> read)
        {
            return (T)form.Invoke(read);
        }

        [Fact]
        public void StartShowsTheMainWindowAndClosingSavesItsPlacement()
        {
            RowSource application = new RowSource();
            Thread thread = Start(application);
            WaitFor(() => Loaded(application));
            MainForm form = (MainForm)application.MainForm;
            Assert.Equal(new[] { "New", "Open", "Save", "Save As", "Print", "Close", "Exit" },
                OnForm(form, () => form.Backstage.Items.Select(item => item.Caption).ToArray()));
            Assert.Same(form.Ribbon, OnForm(form, () => form.Controls.OfType<DevExpress.XtraBars.Ribbon.RibbonControl>().Single()));
            Assert.Matches("^Book [0-9]+$", OnForm(form, () => application.TabbedView.Documents.Single().Caption));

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
            RowSource first = new RowSource();
            List<string> handedOver = new List<string>();
            // Subscribed after the shell's own OnStartupNextInstance: reached only when that one has run through.
            first.StartupNextInstance += (sender, e) => handedOver.Add(string.Join(" ", e.CommandLine));
            Thread thread = Start(first);
            WaitFor(() => Loaded(first));

            string exe = Path.Combine(Path.GetDirectoryName(typeof(RowSource).Assembly.Location), "SimpleSheets.exe");
            using (System.Diagnostics.Process second = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "\"" + exe + "\" Book.xlsx Other.csv") { UseShellExecute = false }))
            {
                Assert.True(second.WaitForExit(20000));
                Assert.Equal(0, second.ExitCode);
            }
            WaitFor(() => handedOver.Contains("Book.xlsx Other.csv"));

            first.MainForm.Invoke(new Action(first.MainForm.Close));
            Assert.True(thread.Join(10000));
        }
    }
}
