/*
 * Handles document-manager events for the shell: a deferred control load, a document's activation
 * and its deactivation. A deferred load updates the tab header and raises DeferredControlLoaded.
 * It then stops early if the document has a job state with a fault. Otherwise it marks the
 * document active, configures the view's ribbon against the main form's ribbon, applies the saved
 * workspace and restores the layout. Activation points the workspace manager at the control,
 * updates the active document and layout, then raises DocumentActivated2. Deactivation only
 * updates the active document and raises DocumentDeactivated2. Each handler passes any exception
 * and its locals to ErrorReporter.Report and rethrows it.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace App
{
  public abstract partial class ApplicationShell : WindowsFormsApplicationBase, IDisposable
  {
    private void OnDeferredControlLoad(object sender, DeferredControlLoadEventArgs e)
    {
      DeferredLoadState state = null;
      EventHandler<DeferredControlLoadEventArgs> eventHandler = null;
      IJobState jobState = null;
      WorkspaceManager workspaceManager = null;
      Exception fault = null;
      WorkspaceMatcher matcher = null;
      Control targetControl = null;
      DefaultBoolean saveSettings = default(DefaultBoolean);
      try
      {
        // The state object keeps the shell and, later, the ribbon host, and it stays reachable
        // after this method returns through the ViewClosed subscription made below.
        state = new DeferredLoadState();
        state.shell = this;
        if (this.AutoHideTabHeader)
        {
          // The visibility filter delegate is created on first use and cached in
          // DocumentFilters.DocumentFilter, so later loads reuse the same instance.
          int visibleDocuments = Enumerable.Count<BaseDocument>((IEnumerable<BaseDocument>) BaseViewDocumentsGetter.Invoke(DocumentManagerViewGetter.Invoke(this.DocumentManager)), DocumentFilters.DocumentFilter ?? (DocumentFilters.DocumentFilter = new Func<BaseDocument, bool>(DocumentFilters.Instance.IsVisibleDocument)));
          // The tab header is shown only when the visible-document count is greater than the
          // ConstantTable threshold.
          DocumentGroupPropertiesShowTabHeaderSetter.Invoke(TabbedViewDocumentGroupPropertiesGetter.Invoke(this.TabbedView), visibleDocuments > ConstantTable.GetConstant(9380));
        }
        // A document with no control returns here, after the tab header update but before any
        // event, job check, ribbon or workspace work.
        if (BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e)) == null)
          return;
        // Copying the event into a local before the null check keeps a subscriber that detaches in
        // between from causing a null invocation.
        eventHandler = this.DeferredControlLoaded;
        if (eventHandler != null)
          DeferredControlLoadInvoker.Invoke(eventHandler, this, e);
        // The job state is resolved from the document first, then from its control, and falls back
        // to JobStateHolder.Payload when neither one casts.
        jobState = JobStateCaster.TryCastToJobState(DocumentEventArgsDocumentGetter.Invoke(e)) ?? JobStateCaster.TryCastToJobState(BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e))) ?? JobStateHolder.Payload;
        if (jobState != null)
        {
          fault = jobState.GetFault();
          // On a fault, the control's visibility is set and a flyout titled from this.Title shows
          // the fault message on the main form, and the handler returns before the active
          // document, ribbon, workspace or layout are touched.
          if (fault != null)
          {
            ControlVisibleSetter.Invoke(BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e)), ConstantTable.GetConstant(9384) != 0);
            FlyoutDialogs.ShowFlyoutDialog(WindowsFormsApplicationBaseMainFormGetter.GetForm(this), GetStringOrConcat.Invoke(this.Title, ResourceStrings.DecodeChunk(61409)), MessageTextGetter.Invoke(fault), FlyoutCommandsHolder.FlyoutCommands);
            return;
          }
        }
        this.UpdateActiveDocument(DocumentEventArgsDocumentGetter.Invoke(e));
        // The ribbon host is resolved in the same order as the job state: document, then control,
        // then RibbonHostHolder.Provider.
        state.viewHost = RibbonHostTryCasts.TryCast(DocumentEventArgsDocumentGetter.Invoke(e)) ?? RibbonHostTryCasts.TryCast(BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e))) ?? RibbonHostHolder.Provider;
        // All ribbon settings and the ViewClosed subscription are skipped when there is no host or
        // the host has no ribbon.
        if (state.viewHost != null && state.viewHost.Ribbon != null)
        {
          RibbonControl ribbon = state.viewHost.Ribbon;
          RibbonControlAllowMinimizeRibbonSetter.Invoke(ribbon, ConstantTable.GetConstant(9388) != 0);
          ToolbarCustomizeItemOrAllowDropSetter.Invoke(ribbon, ConstantTable.GetConstant(9392) != 0);
          RibbonControlShowQatLocationSelectorSetter.Invoke(ribbon, ConstantTable.GetConstant(9396) != 0);
          RibbonControlShowCategoryInCaptionSetter.Invoke(ribbon, ConstantTable.GetConstant(9400) != 0);
          RibbonControlAllowKeyTipsSetter.Invoke(ribbon, ConstantTable.GetConstant(9404) != 0);
          RibbonControlShowItemCaptionsInQATSetter.Invoke(ribbon, ConstantTable.GetConstant(9408) != 0);
          RibbonControlAutoSizeItemsSetter.Invoke(ribbon, ConstantTable.GetConstant(9412) != 0);
          RibbonControlAllowTrimPageTextSetter.Invoke(ribbon, ConstantTable.GetConstant(9416) != 0);
          RibbonControlShowPageHeadersInFormCaptionSetter.Invoke(ribbon, ConstantTable.GetConstant(9420) != 0);
          RibbonControlShowSearchItemSetter.Invoke(ribbon, ConstantTable.GetConstant(9424) != 0);
          RibbonControlShowFullScreenButtonSetter.Invoke(ribbon, ConstantTable.GetConstant(9428) != 0);
          RibbonControlShowDisplayOptionsMenuButtonSetter.Invoke(ribbon, (DefaultBoolean) ConstantTable.GetConstant(9432));
          RibbonControlAllowGlyphSkinningSetter.Invoke(ribbon, ConstantTable.GetConstant(9436) != 0);
          RibbonControlMdiMergeStyleSetter.Invoke(ribbon, (RibbonMdiMergeStyle) ConstantTable.GetConstant(9440));
          RibbonControlShowMoreCommandsButtonSetter.Invoke(ribbon, (DefaultBoolean) ConstantTable.GetConstant(9444));
          RibbonControlDrawGroupCaptionsSetter.Invoke(ribbon, ConstantTable.GetConstant(9448) != 0);
          RibbonControlShowExpandCollapseButtonSetter.Invoke(ribbon, (DefaultBoolean) ConstantTable.GetConstant(9452));
          RibbonControlShowItemCaptionsInPageHeaderSetter.Invoke(ribbon, (DefaultBoolean) ConstantTable.GetConstant(9456));
          RibbonControlAllowMdiChildButtonsSetter.Invoke(ribbon, ConstantTable.GetConstant(9460) != 0);
          RibbonControlShowTouchUISelectorInQATSetter.Invoke(ribbon, ConstantTable.GetConstant(9464) != 0);
          RibbonControlShowPageHeadersModeSetter.Invoke(ribbon, (ShowPageHeadersMode) ConstantTable.GetConstant(9468));
          RibbonControlAllowHtmlTextSetter.Invoke(ribbon, ConstantTable.GetConstant(9472) != 0);
          RibbonControlAllowCustomizationSetter.Invoke(ribbon, ConstantTable.GetConstant(9476) != 0);
          // The application button opens the main form's Backstage as its drop-down.
          RibbonApplicationButtonOptionsDropDownControlSetter.Invoke(RibbonControlOptionsApplicationButtonGetter.Invoke(ribbon), this.ShellMainForm.Backstage);
          RibbonApplicationButtonOptionsAllowDropDownSetter.Invoke(RibbonControlOptionsApplicationButtonGetter.Invoke(ribbon), ConstantTable.GetConstant(9480) != 0);
          RibbonApplicationButtonOptionsVisibleSetter.Invoke(RibbonControlOptionsApplicationButtonGetter.Invoke(ribbon), ConstantTable.GetConstant(9484) != 0);
          // The document's ribbon takes the controller of the main form's ribbon, so both ribbons
          // share one controller.
          RibbonControlControllerSetter.Invoke(ribbon, RibbonControlControllerGetter.Invoke(RibbonFormRibbonGetter.Invoke(this.ShellMainForm)));
          // Every load that reaches this line adds another ViewClosed handler, each bound to that
          // load's own state object.
          this.ViewClosed += new EventHandler(state.OnViewClosed);
        }
        // The workspace manager is looked up by the runtime type of the loaded control.
        workspaceManager = this.GetWorkspaceManager(ControlGetType.Invoke(BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e))));
        if (workspaceManager != null)
        {
          matcher = new WorkspaceMatcher();
          // The active workspace name is stored per control type, keyed by the type's full name.
          matcher.workspaceName = WorkspaceManagementSettingsReader.Invoke(this.ShellMainForm).GetActiveWorkspace(TypeFullNameGetter.Invoke(ControlGetType.Invoke(BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e)))));
          // The workspace is applied only when the manager holds a workspace that
          // matcher.MatchesWorkspaceName accepts.
          if (Enumerable.Any<IWorkspace>((IEnumerable<IWorkspace>) WorkspaceManagerWorkspacesGetter.Invoke(workspaceManager), new Func<IWorkspace, bool>(matcher.MatchesWorkspaceName)))
          {
            // The current target control and save-settings value are kept so the finally block can
            // put them back even if applying the workspace throws.
            targetControl = WorkspaceManagerTargetControlGetter.Invoke(workspaceManager);
            saveSettings = WorkspaceManagerSaveTargetControlSettingsGetter.Invoke(workspaceManager);
            try
            {
              // The workspace is applied to the loaded control for the duration of this call only.
              WorkspaceManagerTargetControlSetter.Invoke(workspaceManager, BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e)));
              WorkspaceManagerSaveTargetControlSettingsSetter.Invoke(workspaceManager, (DefaultBoolean) ConstantTable.GetConstant(9488));
              WorkspaceManagerApplyWorkspace.Invoke(workspaceManager, matcher.workspaceName);
            }
            finally
            {
              WorkspaceManagerTargetControlSetter.Invoke(workspaceManager, targetControl);
              WorkspaceManagerSaveTargetControlSettingsSetter.Invoke(workspaceManager, saveSettings);
            }
          }
        }
        // The layout is restored whether or not a workspace manager was found or a workspace was
        // applied.
        this.RestoreDocumentLayout();
      }
      catch (Exception ex)
      {
        // Every argument and local, including ones still null at the point of failure, is packed
        // into one array for the report.
        object[] locals = ObjectArrays.Create(ConstantTable.GetConstant(9492));
        locals[ConstantTable.GetConstant(9496)] = this;
        locals[ConstantTable.GetConstant(9500)] = sender;
        locals[ConstantTable.GetConstant(9504)] = e;
        locals[ConstantTable.GetConstant(9508)] = state;
        locals[ConstantTable.GetConstant(9512)] = eventHandler;
        locals[ConstantTable.GetConstant(9516)] = jobState;
        locals[ConstantTable.GetConstant(9520)] = workspaceManager;
        locals[ConstantTable.GetConstant(9524)] = fault;
        locals[ConstantTable.GetConstant(9528)] = matcher;
        locals[ConstantTable.GetConstant(9532)] = targetControl;
        locals[ConstantTable.GetConstant(9536)] = saveSettings;
        ErrorReporter.Report(ex, locals);
        // A bare throw rethrows the same exception with its stack trace after it has been
        // reported.
        throw;
      }
    }

    /// <summary>
    /// Applies the activated document's workspace target, active-document state and layout, then
    /// notifies DocumentActivated2 subscribers.
    /// </summary>
    private void OnDocumentActivated(object sender, DocumentEventArgs e)
    {
      WorkspaceManager workspaceManager = null;
      EventHandler<DocumentEventArgs> eventHandler = null;
      try
      {
        // Null, disposed, and not-enabled-or-visible controls are ignored, so no event is raised
        // for them.
        if (BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e)) == null || ControlIsDisposedGetter.Invoke(BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e))) || !EnabledOrVisibleReader.Invoke(BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e))))
          return;
        workspaceManager = this.GetWorkspaceManager(ControlGetType.Invoke(BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e))));
        if (workspaceManager != null)
          WorkspaceManagerTargetControlSetter.Invoke(workspaceManager, BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e)));
        this.UpdateActiveDocument(DocumentEventArgsDocumentGetter.Invoke(e));
        // The layout is restored before DocumentActivated2 is raised, so subscribers run after
        // both updates.
        this.RestoreDocumentLayout();
        eventHandler = this.DocumentActivated2;
        if (eventHandler != null)
          DocumentEventInvoker.Invoke(eventHandler, this, e);
      }
      catch (Exception ex)
      {
        // The report gets the shell, the arguments, the manager and the handler, and the exception
        // is then rethrown.
        ErrorReporter.Report(ex, this, sender, e, workspaceManager, eventHandler);
        throw;
      }
    }

    /// <summary>
    /// Passes the deactivated document to UpdateActiveDocument and raises DocumentDeactivated2,
    /// without touching the workspace manager or the layout.
    /// </summary>
    private void OnDocumentDeactivated(object sender, DocumentEventArgs e)
    {
      EventHandler<DocumentEventArgs> eventHandler = null;
      try
      {
        // This guard skips null controls and controls that are not enabled or visible, but unlike
        // activation it does not check IsDisposed.
        if (BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e)) == null || !EnabledOrVisibleReader.Invoke(BaseDocumentControlGetter.Invoke(DocumentEventArgsDocumentGetter.Invoke(e))))
          return;
        this.UpdateActiveDocument(DocumentEventArgsDocumentGetter.Invoke(e));
        eventHandler = this.DocumentDeactivated2;
        if (eventHandler != null)
          DocumentEventInvoker.Invoke(eventHandler, this, e);
      }
      catch (Exception ex)
      {
        // Same report-and-rethrow pattern as the other handlers, with only the shell, arguments
        // and handler as context.
        ErrorReporter.Report(ex, this, sender, e, eventHandler);
        throw;
      }
    }
  }
}
