/*
 * Handles the shell's application and main-form lifecycle events: skin setup, a second launch
 * attempt, unhandled exceptions, startup loading, periodic restart of faulted documents and
 * closing. Each handler follows one pattern: it acts on the main form or a stored delegate, and on
 * any exception it passes the exception and its locals to ErrorReporter.LogWaitHandleError and
 * then rethrows. The main form is the shared state, and several handlers check that it exists and
 * has a window handle before touching it. Open documents are always read as the union of docked
 * and floating documents from DocumentManager.View.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraSplashScreen;
using Microsoft.VisualBasic.ApplicationServices;

namespace App {
    public abstract partial class ApplicationShell : WindowsFormsApplicationBase, IDisposable {
        #region Event Handling
        /// <summary>
        /// Sets one property on the common skin for the default look-and-feel, then the left, top
        /// and right content margins of one skin element. The property key, element name and values
        /// all come from ResourceStrings and ConstantTable lookups. The bottom margin keeps
        /// whatever the skin defines.
        /// </summary>
        private void ApplySkin(object sender, EventArgs e) {
            try
            {
                CommonSkins.GetSkin(UserLookAndFeel.Default).Properties[ResourceStrings.DecodeChunk(63514)] = ConstantTable.GetConstant(9232);

                var E = SkinManager.GetSkinElement((SkinProductId)ConstantTable.GetConstant(9236), UserLookAndFeel.Default, ResourceStrings.DecodeChunk(63561));
                E.ContentMargins.Left = ConstantTable.GetConstant(9240);
                E.ContentMargins.Top = ConstantTable.GetConstant(9244);
                E.ContentMargins.Right = ConstantTable.GetConstant(9248);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e);
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
        }
        /// <summary>
        /// Runs in this instance when another launch is attempted. It brings the existing window
        /// forward and sends the new launch's arguments through the same ProcessCommandLine path
        /// used at load.
        /// </summary>
        private void OnStartupNextInstance(object sender, StartupNextInstanceEventArgs e) {
            try
            {
                if (this.MainForm != null)
                {
                    // Activate and WindowState need a real window. Before the handle exists, only
                    // the BringToForeground flag and the command line are applied.
                    if (this.MainForm.IsHandleCreated)
                    {
                        this.MainForm.Activate();
                        if (this.MainForm.WindowState == FormWindowState.Minimized)
                        {
                            this.MainForm.WindowState = FormWindowState.Normal;
                        }
                    }
                }
                e.BringToForeground = ConstantTable.GetConstant(9260) != 0;
                this.ProcessCommandLine(e.CommandLine);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Handles unhandled exceptions. It closes any splash screen first so the dialogs are not
        /// hidden behind it. It then picks one outcome: exit when single-instance startup failed, a
        /// message flyout for I/O, access, zero-code Win32, lock and certain named-method failures,
        /// or an ExportPanel flyout for anything else.
        /// </summary>
        private void HandleQueryControl(object sender, ExportRequest e) {
            StackTrace ST = null; string Dia = null; ExportPanel EP = null; Tuple<string, string> Result = null;
            try {
                SplashScreenManager.CloseForm(ConstantTable.GetConstant(9264) != 0);
                // A single-instance startup failure exits at once. It returns before the inner
                // try, so only these two flags are set.
                if (e.Exception is CantStartSingleInstanceException) {
                    Application.Exit();
                    e.ExitApplication = ConstantTable.GetConstant(9268) != 0;
                    e.Handled = ConstantTable.GetConstant(9272) != 0;
                    return;
                }
                try {
                    // Whether file and line info is captured depends on a constant. The condition
                    // below compares FrameCount against one constant before reading the method
                    // name of the frame at another index.
                    ST = new StackTrace(e.Exception, ConstantTable.GetConstant(9276) != 0);
                    if (e.Exception is IOException
                        || e.Exception is UnauthorizedAccessException
                        || (e.Exception is Win32Exception && (e.Exception as Win32Exception).NativeErrorCode == 0)
                        || e.Exception.GetBaseException().TargetSite?.Name == ResourceStrings.DecodeChunk(63602)
                        || (ST.FrameCount > ConstantTable.GetConstant(9280) && ST.GetFrame(ConstantTable.GetConstant(9284)).GetMethod().Name == ResourceStrings.DecodeChunk(63602))
                        || e.Exception is System.Threading.SynchronizationLockException) {
                        Dia = this.Title + ResourceStrings.DecodeChunk(61409);
                        if (e.Exception is Win32Exception) {
                            // Win32 errors use SystemErrorMessage as the heading instead of the
                            // title-based text. The flyout body is the exception message in both
                            // cases.
                            Dia = this.SystemErrorMessage;
                        }
                        FlyoutDialogs.ShowFlyoutDialog(this.MainForm, Dia, e.Exception.Message, FlyoutCommandsHolder.FlyoutCommands);
                        e.Handled = ConstantTable.GetConstant(9288) != 0;
                    }
                    // Handled was just set from a constant when the exception matched, so whether
                    // the export flyout is skipped depends on that constant's value.
                    if (!e.Handled) {
                        EP = new ExportPanel(e);
                        try {
                            if (FlyoutDialogs.ShowControlFlyoutOkCancel(this.MainForm, EP, this.Title + ResourceStrings.DecodeChunk(63613), string.Empty) == DialogResult.OK) {
                                // GetPathPair yields a heading and body pair, shown as a second
                                // flyout. A null result means nothing more is shown.
                                Result = EP.GetPathPair();
                                if (Result != null) {
                                    FlyoutDialogs.ShowFlyoutDialog(this.MainForm, Result.Item1, Result.Item2, FlyoutCommandsHolder.FlyoutCommands);
                                }
                            }
                        }
                        finally {
                            // The panel is disposed even if the OK/Cancel flyout or the follow-up
                            // flyout throws.
                            if (EP != null) {
                                EP.Dispose();
                            }
                        }
                    }
                }
                catch {
                }
                finally {
                    // The empty catch discards any exception from the dialog work above. That
                    // means these final ExitApplication and Handled values are always written, and
                    // they override anything set earlier in the block.
                    e.ExitApplication = ConstantTable.GetConstant(9296) != 0;
                    e.Handled = ConstantTable.GetConstant(9300) != 0;
                }
            }
            catch (Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e, ST, Dia, EP, Result);
                throw;
            }
        }
        /// <summary>
        /// Runs RunDeferredAction on the main form's UI thread when the form has a handle and the
        /// caller is on another thread. Invoke blocks until the action finishes. In every other
        /// case, including when there is no main form yet, the action runs directly on the calling
        /// thread.
        /// </summary>
        private void ScheduleDeferredAction(object sender, EventArgs e) {
            Action DeferredAction = null;
            try {
                DeferredAction = new Action(this.RunDeferredAction);
                if (this.MainForm != null) {
                    if (this.MainForm.IsHandleCreated) {
                        if (this.MainForm.InvokeRequired) {
                            this.MainForm.Invoke(DeferredAction);
                            return;
                        }
                    }
                }
                DeferredAction();
            }
            catch (Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e, DeferredAction);
                throw;
            }
        }
        /// <summary>
        /// Timer callback that restarts faulted jobs. It does nothing until the main form has a
        /// handle. It then walks docked and floating documents. A document counts as a job if it or
        /// its hosted control implements IJobState, and Start is called only on jobs whose
        /// IsFaulted is true.
        /// </summary>
        private void OnDocumentTimerElapsed(object sender, System.Timers.ElapsedEventArgs e) {
            IEnumerator<BaseDocument> BDEtor = null; BaseDocument BD = null; IJobState JS = null;
            try {
                if (this.MainForm == null || !this.MainForm.IsHandleCreated) {
                    return;
                }
                // Union drops duplicates by default equality, so a document listed in both
                // collections is visited once per pass.
                BDEtor = this.DocumentManager.View.Documents.Union(this.DocumentManager.View.FloatDocuments).GetEnumerator();
                try {
                    while (BDEtor.MoveNext()) {
                        BD = BDEtor.Current;
                        JS = (BD as IJobState) ?? (BD.Control as IJobState);
                        if (JS != null) {
                            if (JS.IsFaulted) {
                                JS.Start();
                            }
                        }
                    }
                }
                finally {
                    if (BDEtor != null) {
                        BDEtor.Dispose();
                    }
                }
            }
            catch (Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e, BDEtor, BD, JS);
                throw;
            }
        }

        /// <summary>
        /// Forwards to the handlers stored in the closed field. Copying the delegate to a local
        /// first means a handler removed between the null check and the call cannot cause a null
        /// reference.
        /// </summary>
        private void RaiseStartup(object sender, EventArgs e) {
            EventHandler closedHandler = null;
            try {
                closedHandler = this.closed;
                if (closedHandler != null) {
                    closedHandler(sender, e);
                }
            }
            catch (Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e, closedHandler);
                throw;
            }
        }
        private void RaiseShutdown(object sender, EventArgs e) {
            EventHandler idle = null;
            try {
                // Same copy-then-invoke pattern, forwarding to idleHandler.
                idle = this.idleHandler;
                if (idle != null) {
                    idle(sender, e);
                }
            }
            catch (Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e, idle);
                throw;
            }
        }
        private void RaiseActivated(object sender, EventArgs e) {
            EventHandler activated = null;
            try {
                // Same copy-then-invoke pattern, forwarding to activatedHandler.
                activated = this.activatedHandler;
                if (activated != null) {
                    activated(sender, e);
                }
            }
            catch (Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e, activated);
                throw;
            }
        }
        private void RaiseDeactivated(object sender, EventArgs e) {
            EventHandler closingHandler = null;
            try {
                // Same copy-then-invoke pattern, forwarding to the closing field.
                closingHandler = this.closing;
                if (closingHandler != null) {
                    closingHandler(sender, e);
                }
            }
            catch (Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e, closingHandler);
                throw;
            }
        }
        private void InitializeApplication(object sender, EventArgs e) {
            try
            {
                // WorkspaceManager is pointed at the main form before settings, workspaces and
                // commands are initialized, in that order.
                this.WorkspaceManager.TargetControl = this.MainForm;
                InitializeSettings();
                InitializeWorkspaces();
                InitializeCommands();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// On load, the splash is closed, the saved workspace is restored and the startup arguments
        /// are processed. A blank document is created only if no docked or floating document is
        /// open after those steps.
        /// </summary>
        private void OnMainFormLoad(object sender, EventArgs e) {
            try
            {
                SplashScreenManager.CloseForm(ConstantTable.GetConstant(9308) != 0);
                LoadWorkspace();
                this.ProcessCommandLine(this.CommandLineArgs);
                if (!this.DocumentManager.View.Documents.Union(this.DocumentManager.View.FloatDocuments).Any())
                {
                    this.WorkbookControl.Document.CreateNewDocument();
                }
                if (this.Options != null)
                {
                    // ApplyStartupMode runs only when Options exists and its StartupMode is not
                    // None.
                    if (this.Options.StartupMode != StartupMode.None)
                    {
                        ApplyStartupMode();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e);
                throw;
            }
        }
        private void OnMainFormClosing(object sender, FormClosingEventArgs e) {
            EventHandler<FormClosingEventArgs> EventManager = null; BaseDocument CurrentDialog = null;
            try
            {
                // Subscribers in formClosingHandler run first, and if they set Cancel, nothing
                // below runs.
                EventManager = this.formClosingHandler;
                if (EventManager != null)
                {
                    EventManager(sender, e);
                }
            
                if (e.Cancel)
                {
                    return;
                }
            
                var DialogInTheIterator = this.DocumentManager.View.ActiveDocument;
                if (DialogInTheIterator == null)
                {
                    DialogInTheIterator = this.DocumentManager.View.ActiveFloatDocument;
                }
                CurrentDialog = DialogInTheIterator;
                if (CurrentDialog != null)
                {
                    // When the active docked or floating document is visible, only that document
                    // is closed, and the form stays open while any document remains. For example,
                    // with three open documents, the first request closes the active one and
                    // cancels because two remain. Once the last document is closed, Cancel is
                    // false and the form closes.
                    if (CurrentDialog.Control.Visible)
                    {
                        this.DocumentManager.View.Controller.Close(CurrentDialog);
                        e.Cancel = this.DocumentManager.View.Documents.Union(this.DocumentManager.View.FloatDocuments).Any();
                        return;
                    }
                }
            
                // With no visible active document, all documents are closed at once. Closing is
                // cancelled when CloseAllDocuments returns the boolean derived from the constant.
                e.Cancel = this.CloseAllDocuments() == (ConstantTable.GetConstant(9312) != 0);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, e, EventManager, CurrentDialog);
                throw;
            }

        }
        #endregion
    }
}
