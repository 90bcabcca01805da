// Stand-in for Microsoft.VisualBasic (ApplicationServices, CompilerServices), written from this project's callers.
// The application model ApplicationShell derives from: start-up, single instance across processes, shut-down.
// Single instance: the first instance holds a lock on "<entry assembly>.<user>.lock" in the temp folder and listens
// on 127.0.0.1 at the port written to "<entry assembly>.<user>.port"; a later start sends its command line there.

using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices
{
    public enum ShutdownMode
    {
        AfterMainFormCloses = 0,
        AfterAllFormsClose = 1,
    }

    public delegate void StartupNextInstanceEventHandler(object sender, StartupNextInstanceEventArgs e);

    public class StartupNextInstanceEventArgs : EventArgs
    {
        public StartupNextInstanceEventArgs(ReadOnlyCollection<string> args, bool bringToForegroundFlag)
        {
            CommandLine = args;
            BringToForeground = bringToForegroundFlag;
        }

        public ReadOnlyCollection<string> CommandLine { get; }

        public bool BringToForeground { get; set; }
    }

    // Thrown by Run when a later instance cannot hand its command line to the first one.
    public class CantStartSingleInstanceException : Exception
    {
        public CantStartSingleInstanceException()
            : base("This single-instance application could not connect to the original instance.")
        {
        }
    }

    public class WindowsFormsApplicationBase
    {
        private ReadOnlyCollection<string> commandLineArgs = new ReadOnlyCollection<string>(new string[0]);
        private FileStream instanceLock;
        private TcpListener instanceListener;
        private SynchronizationContext uiThread;

        public event StartupNextInstanceEventHandler StartupNextInstance;

        public Form MainForm { get; set; }

        public bool IsSingleInstance { get; set; }

        public bool EnableVisualStyles { get; set; }

        public ShutdownMode ShutdownStyle { get; set; }

        public ReadOnlyCollection<string> CommandLineArgs
        {
            get { return commandLineArgs; }
        }

        public void Run(string[] commandLine)
        {
            commandLineArgs = new ReadOnlyCollection<string>(commandLine);
            if (EnableVisualStyles)
            {
                Application.EnableVisualStyles();
            }
            if (IsSingleInstance && !BecomeFirstInstance())
            {
                SendToFirstInstance(commandLine);
                return;
            }
            try
            {
                OnCreateMainForm();
                if (IsSingleInstance)
                {
                    MainForm.Load += StartListening;
                }
                if (ShutdownStyle == ShutdownMode.AfterMainFormCloses)
                {
                    Application.Run(MainForm);
                }
                else
                {
                    MainForm.Show();
                    Application.Idle += ExitWhenNoFormIsOpen;
                    Application.Run();
                    Application.Idle -= ExitWhenNoFormIsOpen;
                }
            }
            finally
            {
                if (IsSingleInstance)
                {
                    instanceListener.Stop();
                    instanceLock.Dispose();
                }
            }
            OnShutdown();
        }

        protected virtual void OnCreateMainForm()
        {
        }

        protected virtual void OnShutdown()
        {
        }

        private static void ExitWhenNoFormIsOpen(object sender, EventArgs e)
        {
            if (Application.OpenForms.Count == 0)
            {
                Application.ExitThread();
            }
        }

        private string InstanceFile(string extension)
        {
            string name = (Assembly.GetEntryAssembly() ?? GetType().Assembly).GetName().Name + "." + Environment.UserName + extension;
            return Path.Combine(Path.GetTempPath(), name);
        }

        // True when no other instance holds the lock: this one then listens and publishes its port.
        private bool BecomeFirstInstance()
        {
            FileStream lockFile = new FileStream(InstanceFile(".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                lockFile.Lock(0, 1);
            }
            catch (IOException)
            {
                lockFile.Dispose();
                return false;
            }
            instanceLock = lockFile;
            instanceListener = new TcpListener(IPAddress.Loopback, 0);
            instanceListener.Start();
            File.WriteAllText(InstanceFile(".port"), ((IPEndPoint)instanceListener.LocalEndpoint).Port.ToString());
            return true;
        }

        // The first instance may still be starting: retry for about 2.5 seconds.
        private void SendToFirstInstance(string[] commandLine)
        {
            for (int attempt = 0; attempt < 25; attempt++)
            {
                try
                {
                    int port = int.Parse(File.ReadAllText(InstanceFile(".port")));
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, port);
                        using (BinaryWriter writer = new BinaryWriter(client.GetStream()))
                        {
                            writer.Write(commandLine.Length);
                            foreach (string argument in commandLine)
                            {
                                writer.Write(argument);
                            }
                        }
                    }
                    return;
                }
                catch (Exception ex) when (ex is IOException || ex is FormatException || ex is SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new CantStartSingleInstanceException();
        }

        // On the UI thread, when the main form loads. Later starts are raised through the UI thread's context rather
        // than MainForm.BeginInvoke, so that they still arrive after the main form closed under AfterAllFormsClose.
        private void StartListening(object sender, EventArgs e)
        {
            uiThread = SynchronizationContext.Current;
            Thread listener = new Thread(Listen);
            listener.IsBackground = true;
            listener.Start();
        }

        // Runs on a background thread until Run stops the listener (Accept then throws one of the three exceptions).
        private void Listen()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = instanceListener.AcceptTcpClient())
                    {
                        try
                        {
                            BinaryReader reader = new BinaryReader(client.GetStream());
                            string[] arguments = new string[reader.ReadInt32()];
                            for (int i = 0; i < arguments.Length; i++)
                            {
                                arguments[i] = reader.ReadString();
                            }
                            uiThread.Post(RaiseStartupNextInstance, arguments);
                        }
                        catch (IOException)
                        {
                        }
                    }
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException || ex is InvalidOperationException)
            {
            }
        }

        // On the UI thread.
        private void RaiseStartupNextInstance(object arguments)
        {
            StartupNextInstanceEventArgs e = new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>((string[])arguments), true);
            StartupNextInstance?.Invoke(this, e);
            if (e.BringToForeground && MainForm != null && !MainForm.IsDisposed)
            {
                if (MainForm.WindowState == FormWindowState.Minimized)
                {
                    MainForm.WindowState = FormWindowState.Normal;
                }
                MainForm.Activate();
            }
        }
    }
}
