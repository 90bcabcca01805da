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
        state = new DeferredLoadState();
        state.shell = this;
        if (this.AutoHideTabHeader)
        {
          int visibleDocuments = Enumerable.Count<BaseDocument>((IEnumerable<BaseDocument>) InstanceHolder025.Invoke(InstanceHolder04.Invoke(this.DocumentManager)), DocumentFilters.DocumentFilter ?? (DocumentFilters.DocumentFilter = new Func<BaseDocument, bool>(DocumentFilters.DocumentFilters2.IsVisibleDocument)));
          InstanceHolder1386.Invoke(InstanceHolder90.Invoke(this.MainView), visibleDocuments > ConstantTable.GetConstant(9380));
        }
        if (DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e)) == null)
          return;
        eventHandler = this.DeferredControlLoaded;
        if (eventHandler != null)
          InstanceHolder1094.Invoke(eventHandler, this, e);
        jobState = FilterNodeCaster.TryCastToFilterNode(SingletonHolder115.Invoke(e)) ?? FilterNodeCaster.TryCastToFilterNode(DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e))) ?? PayloadHolder16.Payload;
        if (jobState != null)
        {
          fault = jobState.GetFault();
          if (fault != null)
          {
            ControlVisibilitySetter.Invoke(DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e)), ConstantTable.GetConstant(9384) != 0);
            FlyoutDialogs.ShowFlyoutDialog(SingletonHolder140.GetForm(this), Sentinel127.Invoke(this.Title, ResourceStrings.DecodeChunk(61409)), SingletonHolder138.Invoke(fault), Holder025.FlyoutCommands);
            return;
          }
        }
        this.UpdateActiveDocument(SingletonHolder115.Invoke(e));
        state.viewHost = ActionItemTryCasts.TryCast(SingletonHolder115.Invoke(e)) ?? ActionItemTryCasts.TryCast(DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e))) ?? ProviderHolder126.Provider;
        if (state.viewHost != null && state.viewHost.Ribbon != null)
        {
          RibbonControl ribbon = state.viewHost.Ribbon;
          MetricCodec.Invoke(ribbon, ConstantTable.GetConstant(9388) != 0);
          Holder1142.Invoke(ribbon, ConstantTable.GetConstant(9392) != 0);
          RibbonOption3.Invoke(ribbon, ConstantTable.GetConstant(9396) != 0);
          Holder0812.Invoke(ribbon, ConstantTable.GetConstant(9400) != 0);
          SelfHolder09.Invoke(ribbon, ConstantTable.GetConstant(9404) != 0);
          RibbonOption6.Invoke(ribbon, ConstantTable.GetConstant(9408) != 0);
          RequestRouter.Invoke(ribbon, ConstantTable.GetConstant(9412) != 0);
          RibbonOption8.Invoke(ribbon, ConstantTable.GetConstant(9416) != 0);
          Holder0602.Invoke(ribbon, ConstantTable.GetConstant(9420) != 0);
          InstanceHolder1392.Invoke(ribbon, ConstantTable.GetConstant(9424) != 0);
          RibbonOption11.Invoke(ribbon, ConstantTable.GetConstant(9428) != 0);
          RibbonOption12.Invoke(ribbon, (DefaultBoolean) ConstantTable.GetConstant(9432));
          SingletonHolder006.Invoke(ribbon, ConstantTable.GetConstant(9436) != 0);
          MetricInvoker.Invoke(ribbon, (RibbonMdiMergeStyle) ConstantTable.GetConstant(9440));
          ConstantHolder12.Invoke(ribbon, (DefaultBoolean) ConstantTable.GetConstant(9444));
          Holder0942.Invoke(ribbon, ConstantTable.GetConstant(9448) != 0);
          InstanceHolder9.Invoke(ribbon, (DefaultBoolean) ConstantTable.GetConstant(9452));
          SessionFilter.Invoke(ribbon, (DefaultBoolean) ConstantTable.GetConstant(9456));
          SessionCodec.Invoke(ribbon, ConstantTable.GetConstant(9460) != 0);
          RibbonOption20.Invoke(ribbon, ConstantTable.GetConstant(9464) != 0);
          GinkgoCarrier.Invoke(ribbon, (ShowPageHeadersMode) ConstantTable.GetConstant(9468));
          RibbonOption22.Invoke(ribbon, ConstantTable.GetConstant(9472) != 0);
          InstanceHolder0373.Invoke(ribbon, ConstantTable.GetConstant(9476) != 0);
          Holder103.Invoke(KaleCarrier.Invoke(ribbon), this.ApplicationMenu);
          SingletonHolder116.Invoke(KaleCarrier.Invoke(ribbon), ConstantTable.GetConstant(9480) != 0);
          ApplicationMenuOption.Invoke(KaleCarrier.Invoke(ribbon), ConstantTable.GetConstant(9484) != 0);
          Holder0512.Invoke(ribbon, InstanceHolder652.Invoke(FormRibbonAccess.Invoke(this.ShellForm)));
          this.ViewClosed += new EventHandler(state.OnViewClosed);
        }
        workspaceManager = this.GetWorkspaceManager(CedarHolder.Invoke(DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e))));
        if (workspaceManager != null)
        {
          matcher = new WorkspaceMatcher();
          matcher.workspaceName = InstanceHolder902.Invoke(this.ShellForm).GetWorkspaceName(InstanceHolder0822.Invoke(CedarHolder.Invoke(DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e)))));
          if (Enumerable.Any<IWorkspace>((IEnumerable<IWorkspace>) InstanceHolder0272.Invoke(workspaceManager), new Func<IWorkspace, bool>(matcher.MatchesWorkspaceName)))
          {
            targetControl = Holder0802.Invoke(workspaceManager);
            saveSettings = InstanceHolder1216.Invoke(workspaceManager);
            try
            {
              TargetControlSetter.Invoke(workspaceManager, DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e)));
              SessionBuilder.Invoke(workspaceManager, (DefaultBoolean) ConstantTable.GetConstant(9488));
              InstanceHolder1152.Invoke(workspaceManager, matcher.workspaceName);
            }
            finally
            {
              TargetControlSetter.Invoke(workspaceManager, targetControl);
              SessionBuilder.Invoke(workspaceManager, saveSettings);
            }
          }
        }
        this.RestoreDocumentLayout();
      }
      catch (Exception ex)
      {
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
        throw;
      }
    }

    private void OnDocumentActivated(object sender, DocumentEventArgs e)
    {
      WorkspaceManager workspaceManager = null;
      EventHandler<DocumentEventArgs> eventHandler = null;
      try
      {
        if (DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e)) == null || InstanceHolder1135.Invoke(DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e))) || !InstanceHolder1145.Invoke(DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e))))
          return;
        workspaceManager = this.GetWorkspaceManager(CedarHolder.Invoke(DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e))));
        if (workspaceManager != null)
          TargetControlSetter.Invoke(workspaceManager, DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e)));
        this.UpdateActiveDocument(SingletonHolder115.Invoke(e));
        this.RestoreDocumentLayout();
        eventHandler = this.DocumentActivated2;
        if (eventHandler != null)
          Holder116.Invoke(eventHandler, this, e);
      }
      catch (Exception ex)
      {
        ErrorReporter.Report(ex, this, sender, e, workspaceManager, eventHandler);
        throw;
      }
    }

    private void OnDocumentDeactivated(object sender, DocumentEventArgs e)
    {
      EventHandler<DocumentEventArgs> eventHandler = null;
      try
      {
        if (DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e)) == null || !InstanceHolder1145.Invoke(DocumentRootAccess.Invoke(SingletonHolder115.Invoke(e))))
          return;
        this.UpdateActiveDocument(SingletonHolder115.Invoke(e));
        eventHandler = this.DocumentDeactivated2;
        if (eventHandler != null)
          Holder116.Invoke(eventHandler, this, e);
      }
      catch (Exception ex)
      {
        ErrorReporter.Report(ex, this, sender, e, eventHandler);
        throw;
      }
    }
  }
}
