using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using App;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using SimpleFramework.Classes.Settings;
using Xunit;
using AppContext = App.AppContext;

namespace SimpleSheets.Tests
{
    // Options, About and the error report, through the panels and the shell's own handlers.
    public class OptionsAboutTests
    {
        private sealed class TestShell : ApplicationShell
        {
            private readonly AppContext context = new AppContext();

            public TestShell() : base(CompanyName: "Example Co")
            {
                MainForm = new Form();
                context.FilePath = Path.GetTempFileName();
                File.Delete(context.FilePath);
                CopyrightText = "(c) SimpleSheets";
                Title = "SimpleSheets";
                context.UICulture = context.UICultureInfo.Name;
            }

            public override ApplicationSettings Settings { get { return context; } }
            public override string WebsiteUrl { get { return "http://127.0.0.1/"; } }
            public override string SupportAddress { get { return "support@example.org"; } }
            public override bool IsAutoSaveAvailable { get { return true; } }
            protected override SpreadsheetControl WorkbookControl { get { return null; } }
            protected override void ProcessCommandLine(IList<string> commandLine) { }
        }

        // One shell: each shell handles ErrorReporter's unhandled errors.
        private static readonly TestShell shell = new TestShell();

        private static List<T> Find<T>(Control parent) where T : Control
        {
            List<T> found = new List<T>();
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    found.Add((T)child);
                found.AddRange(Find<T>(child));
            }
            return found;
        }

        // Runs the action while a timer answers each modal window it opens; returns the windows' texts.
        private static List<string> WithDialogs(Action action, Func<Form, bool> answer)
        {
            List<string> seen = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !answered.Contains(f)).ToList())
                    {
                        seen.Add(form.Text + ": " + string.Join(" ", Find<Control>(form).Select(c => c.Text)));
                        if (answer(form))
                            answered.Add(form);
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        private static Exception Thrown(Exception error)
        {
            try { throw error; }
            catch (Exception thrown) { return thrown; }
        }

        private static bool Close(Form form)
        {
            if (form.AcceptButton != null)
                form.AcceptButton.PerformClick();
            else
                form.Close();
            return true;
        }

        [Fact]
        public void ApplyingOptionsChangesTheRunningLookAndTheSettingsFile()
        {
            using (PreferencesPanel panel = new PreferencesPanel(shell))
            {
                IntPtr handle = panel.Handle;
                panel.RefreshFromModel();
                Find<ToggleSwitch>(panel).First().IsOn = true;
                Find<ToggleSwitch>(panel).Last().IsOn = true;
                Find<ImageComboBoxEdit>(panel)[1].SelectedIndex = 1;
                UserLookAndFeel.Default.SetSkinStyle("The Bezier");
                Assert.Null(shell.ApplyOptions(panel));
            }
            Assert.Equal(TouchUIMode.True, WindowsFormsSettings.TouchUIMode);
            Assert.Equal("The Bezier", UserLookAndFeel.Default.SkinName);
            // Autosave runs on the main window's thread.
            Assert.True(shell.IdleTimer.Enabled);
            Assert.Same(shell.MainForm, shell.IdleTimer.SynchronizingObject);
            AppContext saved = new AppContext { FilePath = shell.Settings.FilePath };
            saved.Load();
            Assert.True(saved.TouchUI);
            Assert.Equal("The Bezier", saved.ApplicationTheme.Name);
            Assert.Equal(DevExpress.XtraBars.Ribbon.RibbonControlStyle.OfficeUniversal, saved.ApplicationTheme.RibbonControlStyle);
        }

        [Fact]
        public void ChangingTheLanguageGivesTheRestartNoticeAndIsSaved()
        {
            Tuple<string, string> notice;
            using (PreferencesPanel panel = new PreferencesPanel(shell))
            {
                panel.RefreshFromModel();
                ImageComboBoxEdit languages = Find<ImageComboBoxEdit>(panel)[0];
                string other = shell.Settings.UICulture == "de-DE" ? "fr-FR" : "de-DE";
                languages.SelectedIndex = languages.Properties.Items.IndexOf(languages.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().First(i => ((System.Globalization.CultureInfo)i.Value).Name == other));
                notice = shell.ApplyOptions(panel);
                AppContext saved = new AppContext { FilePath = shell.Settings.FilePath };
                saved.Load();
                Assert.Equal(other, saved.UICulture);
            }
            Assert.NotNull(notice);
            Assert.Equal(ApplicationShell.ResourceManager.GetString("RestartRequiredText"), notice.Item2);
        }

        [Fact]
        public void AboutShowsProductVersionCopyrightAndLinks()
        {
            using (AboutPanel about = new AboutPanel(shell))
            {
                List<string> texts = Find<Control>(about).Select(c => c.Text).ToList();
                Assert.Contains(shell.ProductName, texts);
                Assert.Contains(shell.VersionText, texts);
                Assert.Contains("(c) SimpleSheets", texts);
                // The credits line is a label item of the page's layout.
                var items = (IEnumerable<DevExpress.XtraLayout.LayoutControlItem>)typeof(DevExpress.XtraLayout.LayoutControlGroup).GetProperty("Items", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Find<DevExpress.XtraLayout.LayoutControl>(about).Single().Root);
                Assert.Equal("Published by Example Co", items.OfType<DevExpress.XtraLayout.SimpleLabelItem>().Single().Text);
                HyperLinkEdit support = Find<HyperLinkEdit>(about).Single(l => l.Text == shell.SupportAddress);
                Assert.Equal("mailto:support@example.org", support.LinkTarget);
                Assert.Single(Find<HyperLinkEdit>(about), l => l.LinkTarget == "http://127.0.0.1/");
            }
        }

        [Fact]
        public void AnUnhandledErrorOpensTheReportAndAFileErrorAPlainMessage()
        {
            // Only this test's shell answers: shells other tests started also listen to ErrorReporter.
            System.Reflection.FieldInfo listeners = typeof(ErrorReporter).GetField("ItemChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            listeners.SetValue(null, Delegate.Combine(((Delegate)listeners.GetValue(null)).GetInvocationList().Where(d => d.Target == shell).ToArray()));
            // A new report starts without the comment typed into the one before.
            ErrorReporter.CurrentText = "an earlier report's comment";
            List<string> report = WithDialogs(() => ErrorReporter.HandleThreadException(this, new ThreadExceptionEventArgs(Thrown(new InvalidOperationException("boom")))),
                form => { Assert.Single(Find<ExportPanel>(form)); form.DialogResult = DialogResult.Cancel; return true; });
            Assert.Single(report);
            Assert.Contains("boom", report[0]);
            Assert.Null(ErrorReporter.CurrentText);
            List<string> plain = WithDialogs(() => ErrorReporter.HandleThreadException(this, new ThreadExceptionEventArgs(Thrown(new IOException("disk gone")))),
                form => { Assert.Empty(Find<ExportPanel>(form)); return Close(form); });
            Assert.Single(plain);
            Assert.StartsWith("SimpleSheets Error:", plain[0]);
        }

        private static List<string> Export(string directory, out string path)
        {
            ExportRequest request = new ExportRequest { Document = "System.InvalidOperationException: boom", DefaultFileName = "report.txt", DefaultDirectory = directory };
            path = Path.Combine(directory, "report.txt");
            using (Form host = new Form())
            using (ExportPanel panel = new ExportPanel(request))
            {
                host.Controls.Add(panel);
                host.Show();
                Find<TextEdit>(panel).Single().Text = "what I did";
                SimpleButton export = Find<SimpleButton>(panel).Single();
                return WithDialogs(export.PerformClick, Close);
            }
        }

        [Fact]
        public void ExportWritesTheReportWithTheUsersText()
        {
            string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            string path;
            Export(directory, out path);
            string written = File.ReadAllText(path);
            Assert.Contains("boom", written);
            Assert.Contains("what I did", written);
        }

        [Fact]
        public void ExportToAFolderThatCannotBeWrittenShowsTheError()
        {
            string path;
            List<string> dialogs = Export("/proc", out path);
            Assert.False(File.Exists(path));
            Assert.Contains("/proc/report.txt", dialogs.Last());
        }

        [Fact]
        public void OkSendsTheReportToTheReceiverInTheSettings()
        {
            string address = "http://127.0.0.1:" + new Random().Next(20000, 30000) + "/report/";
            ErrorReporter.ReportAddress = address;
            using (HttpListener receiver = new HttpListener())
            {
                receiver.Prefixes.Add(address);
                receiver.Start();
                string received = null;
                var receiving = receiver.GetContextAsync().ContinueWith(t =>
                {
                    using (StreamReader reader = new StreamReader(t.Result.Request.InputStream))
                        received = reader.ReadToEnd();
                    t.Result.Response.Close();
                });
                ErrorReporter.CurrentText = "what I did";
                using (ExportPanel panel = new ExportPanel(new ExportRequest { Document = "boom" }))
                    Assert.Null(panel.GetPathPair());
                receiving.Wait(5000);
                Assert.Contains("boom", received);
                Assert.Contains("what I did", received);
            }
        }

        [Fact]
        public void WithoutTheReceiverOkGivesTheErrorMessage()
        {
            ErrorReporter.ReportAddress = "http://127.0.0.1:9/report";
            using (ExportPanel panel = new ExportPanel(new ExportRequest { Document = "boom" }))
            {
                Tuple<string, string> message = panel.GetPathPair();
                Assert.NotNull(message);
                Assert.Equal("Error", message.Item1);
            }
        }
    }
}
