/*
 * Handles the document manager's lifecycle events for the shell. On close, it lets subscribers and
 * any pending job veto the close, then activates a neighbouring document. On selection change, it
 * resets progress and layout, raises deactivation and, once no documents remain, queues the start
 * panel. Two further handlers show or hide a document's own ribbon and status bar. Every handler
 * passes its locals to ErrorReporter on failure and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Data.SqlClient;
using Microsoft.VisualBasic.ApplicationServices;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking;

namespace App
{
    public abstract partial class ApplicationShell : WindowsFormsApplicationBase, IDisposable
    {
        /// <summary>
        /// Subscribers and job prompts are consulted only when the document's control exists and
        /// has a handle; otherwise the handler goes straight to choosing a successor. A cancel at
        /// either stage returns before any successor is activated.
        /// </summary>
        private void OnDocumentClosing(object sender, DocumentCancelEventArgs e)
        {
            BaseDocument document = null;
            EventHandler<DocumentEventArgs> documentActivated = null;
            EventHandler<DocumentCancelEventArgs> documentClosing = null;
            IJobState process = null;
            bool stop = false;
            DialogResult dialogResult = default(DialogResult);
            int indexDocked = 0, indexFloating = 0;
            try
            {
                if (e.Document.Control != null)
                {
                    if (e.Document.Control.IsHandleCreated)
                    {
                        // The closing document is made current before subscribers run and before
                        // any prompt appears.
                        ActivateDocument(e.Document);
                        // Copying the delegate to a local means an unsubscribe between the null
                        // check and the call cannot leave it null.
                        documentClosing = DocumentClosing;
                        if (documentClosing != null)
                            documentClosing(this, e);
                        if (e.Cancel)
                            return;
                        // The job may be implemented by the document or by its control; the
                        // document wins when both implement it.
                        process = (e.Document as IJobState) ?? (e.Document.Control as IJobState);
                        if (process != null)
                        {

                            // Yes runs the job once; if it still reports ready afterwards, the
                            // close is cancelled, so the loop ends either way. No keeps the
                            // document closing with the job unrun. Cancel vetoes the close. Any
                            // other dialog result shows the prompt again while the job stays
                            // ready.
                            while (stop == false && e.Cancel == false && process.IsReady)
                            {
                                dialogResult = FlyoutDialogs.ShowFlyoutDialog(this.MainForm, this.Title + " Message", 
                                                                   e.Document.Caption,
                                                                   new FlyoutCommand[] { FlyoutCommand.Yes,
                                                                                          FlyoutCommand.No,
                                                                                          FlyoutCommand.Cancel });
                                if (dialogResult == DialogResult.Yes)
                                {
                                    process.Start();
                                    // For example, if Start returns with IsReady still true,
                                    // Cancel becomes true and the document stays open.
                                    e.Cancel = process.IsReady;
                                }
                                else if (dialogResult == DialogResult.No)
                                {
                                    stop = true;
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    e.Cancel = true;
                                }
                            }
                            if (e.Cancel)
                                return;
                        }
                    }
                }
                document = null;
                // The successor is the next document in the same collection, else the previous
                // one, else the last document of the other collection. With docked [A,B,C],
                // closing B picks C, closing C picks B, and closing a lone A picks the last
                // floating document or nothing.
                if (this.DocumentManager.View.Documents.Contains(e.Document))
                {
                    indexDocked = this.DocumentManager.View.Documents.IndexOf(e.Document);
                    // The closing document is still in the collection here, so Count includes it.
                    if (indexDocked < (this.DocumentManager.View.Documents.Count - 1))
                    {
                        document = this.DocumentManager.View.Documents[indexDocked + 1];
                    }
                    else if (indexDocked > 0)
                    {
                        document = this.DocumentManager.View.Documents[indexDocked - 1];
                    }
                    if (document == null)
                    {
                        document = ((IEnumerable<BaseDocument>)this.DocumentManager.View.FloatDocuments).LastOrDefault();
                    }
                }
                else
                {
                    // If the document is in neither collection, IndexOf gives -1. That selects
                    // floating index 0 when floating documents exist, or falls back to the last
                    // docked document when there are none.
                    indexFloating = this.DocumentManager.View.FloatDocuments.IndexOf(e.Document);
                    if (indexFloating < (this.DocumentManager.View.FloatDocuments.Count - 1))
                    {
                        document = this.DocumentManager.View.FloatDocuments[indexFloating + 1];
                    }
                    else if (indexFloating > 0)
                    {
                        document = this.DocumentManager.View.FloatDocuments[indexFloating - 1];
                    }
                    if (document == null)
                    {
                        document = ((IEnumerable<BaseDocument>)this.DocumentManager.View.Documents).LastOrDefault();
                    }
                }
                if (document != null)
                    this.DocumentManager.View.Controller.Activate(document);
                // The event is raised with the closing document, not with the successor that was
                // just activated.
                documentActivated = DocumentActivated;
                if (documentActivated != null)
                    documentActivated(this, new DocumentEventArgs(e.Document));
            }
            catch (Exception ex)
            {
                // All locals are logged for diagnosis, and the bare throw keeps the original stack
                // trace.
                ErrorReporter.WriteException(ex, this, sender, e, document, documentActivated, documentClosing, process, stop, dialogResult, indexDocked, indexFloating);
                throw;
            }
        }


        private void OnDocumentSelectionChanged(object sender, DocumentEventArgs e)
        {
            EventHandler<DocumentEventArgs> documentDeactivated = null;
            try
            {
                // Progress state and layout are reset on every selection change, before
                // deactivation subscribers run.
                ResetProgressState();
                RestoreDocumentLayout();

                documentDeactivated = DocumentDeactivated;
                if (documentDeactivated != null)
                    documentDeactivated(this, e);
                if (this.ShellMainForm.IsHandleCreated)
                {
                    if (!this.ShellMainForm.StartPanel.IsHandleCreated)
                    {
                        // The start panel is queued only when no docked or floating document
                        // remains and its handle does not yet exist. BeginInvoke defers the call
                        // to the main form's message loop.
                        if (!((IEnumerable<BaseDocument>)this.DocumentManager.View.Documents).Union((IEnumerable<BaseDocument>)this.DocumentManager.View.FloatDocuments).Any())
                        {
                            this.ShellMainForm.BeginInvoke(new Action(ShowStartPanel));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.WriteException(ex, this, sender, e, documentDeactivated);
                throw;
            }
        }

        private void ShowDocumentRibbon(object sender, DocumentEventArgs e)
        {
            IRibbonHost host = null;
            try
            {
                // The ribbon host is looked up the same way as the job state: the document first,
                // then its control.
                host = (e.Document as IRibbonHost) ?? (e.Document.Control as IRibbonHost);
                if (host != null)
                {
                    if (host.Ribbon != null)
                    {
                        host.Ribbon.Visible = true;
                        // The status bar is shown only together with its ribbon; a host without a
                        // ribbon is left untouched.
                        if (host.Ribbon.StatusBar != null)
                        {
                            host.Ribbon.StatusBar.Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.WriteException(ex, this, sender, e, host);
                throw;
            }
        }

        private void HideDocumentRibbon(object sender, DocumentEventArgs e)
        {
            IRibbonHost host = null;
            try
            {
                // This mirrors ShowDocumentRibbon and hides the ribbon and its status bar instead.
                host = (e.Document as IRibbonHost) ?? (e.Document.Control as IRibbonHost);
                if (host != null)
                {
                    if (host.Ribbon != null)
                    {
                        host.Ribbon.Visible = false;
                        if (host.Ribbon.StatusBar != null)
                        {
                            host.Ribbon.StatusBar.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.WriteException(ex, this, sender, e, host);
                throw;
            }
        }
    }
}
