using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors.Controls;
using Microsoft.VisualBasic.ApplicationServices;

namespace App {

public abstract partial class ApplicationShell : WindowsFormsApplicationBase, IDisposable {
  internal sealed partial class DocumentFilters {
    internal bool CanClose(BaseDocument e) {
      try {
        if (DocumentRootAccess.Invoke(e) != null) {
          return InstanceHolder1145.Invoke(DocumentRootAccess.Invoke(e));
        }
        return ConstantTable.GetConstant(26344) != 0;
      } catch (Exception ex) {
        ErrorReporter.LogError(ex, this, e);
        throw;
      }
    }

    internal bool CanFloat(BaseDocument e) {
      try {
        if (DocumentRootAccess.Invoke(e) != null) {
          return InstanceHolder1145.Invoke(DocumentRootAccess.Invoke(e));
        }
        return ConstantTable.GetConstant(26348) != 0;
      } catch (Exception ex) {
        ErrorReporter.LogError(ex, this, e);
        throw;
      }
    }

    internal bool CanAutoHide(BaseDocument e) {
      try {
        if (DocumentRootAccess.Invoke(e) != null) {
          return InstanceHolder1145.Invoke(DocumentRootAccess.Invoke(e));
        }
        return ConstantTable.GetConstant(26352) != 0;
      } catch (Exception ex) {
        ErrorReporter.LogError(ex, this, e);
        throw;
      }
    }

    internal bool IsDocumentHidden(BaseDocument e) {
      try {
        return ChannelHandler.Invoke(InstanceHolder044.Invoke(e));
      } catch (Exception ex) {
        ErrorReporter.LogError(ex, this, e);
        throw;
      }
    }
  }

  private sealed class DeferredLoadState {
    public IRibbonHost viewHost;

    public ApplicationShell shell;

    internal void OnViewClosed(object e, EventArgs k) {
      try {
        Holder0512.Invoke(viewHost.Ribbon, InstanceHolder652.Invoke(ShellFormAccess.Invoke(shell.MainView)));
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }

  private sealed class WorkspaceMatcher {
    public string workspaceName;

    internal bool MatchesWorkspaceName(IWorkspace e) {
      try {
        return InstanceHolder135.Call(InstanceHolder098.Invoke(e), workspaceName);
      } catch (Exception ex) {
        ErrorReporter.LogError(ex, this, e);
        throw;
      }
    }
  }

  private sealed class DocumentTypeFilter {
    public object filterValue;

    internal bool MatchesDocumentKind(BaseDocument e) {
      try {
        return Holder109.Invoke(filterValue, InstanceHolder44.Invoke(e));
      } catch (Exception ex) {
        ErrorReporter.LogError(ex, this, e);
        throw;
      }
    }
  }

  private sealed class WorkspaceHandlers {
    public Type documentType;

    public WorkspaceManager workspaceManager;

    public ApplicationShell shell;

    internal void OnWorkspaceOpened(object e, EventArgs k) {
      WorkspaceEventArgs workspaceArgs = null;
      try {
        shell.RestoreDocumentLayout();
        workspaceArgs = WorkspaceEventArgsCast.AsWorkspaceEventArgs(k);
        if (workspaceArgs == null)
          return;
        InstanceHolder902.Invoke(shell.MainView).SetWorkspace(InstanceHolder0822.Invoke(documentType), InstanceHolder098.Invoke(InstanceHolder0913.Invoke(workspaceArgs)));
      } catch (Exception ex) {
        ErrorReporter.LogErrorWithLocal(ex, this, e, k, workspaceArgs);
        throw;
      }
    }

    internal void OnWorkspaceChanged(object e, WorkspaceEventArgs k) {
      try {
        shell.RestoreDocumentLayout();
        if (Sentinel060.Call(InstanceHolder61.Invoke(InstanceHolder0913.Invoke(k))))
          InstanceHolder902.Invoke(shell.MainView).SetWorkspace(InstanceHolder0822.Invoke(documentType), InstanceHolder098.Invoke(InstanceHolder0913.Invoke(k)));
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }

    internal void OnWorkspaceClosed(object e, EventArgs k) {
      try {
        InstanceHolder902.Invoke(shell.MainView).ClearWorkspace(InstanceHolder0822.Invoke(documentType), InstanceHolder0272.Invoke(workspaceManager));
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }

  private sealed class ProgressLabelFormatterOne {
    public string formatPattern;

    internal void FormatValue(object e, CustomDisplayTextEventArgs k) {
      try {
        CustomDisplayTextEventArgs customDisplayTextEventArgs = k;
        string text;
        if (Sentinel034.Call(formatPattern))
          text = string.Empty;
        else
          text = Holder091.Call(ResourceStrings.DecodeChunk(63353), Sentinel127.Invoke(ApplicationShell.LocalizedResources, ResourceStrings.DecodeChunk(73418)), formatPattern, Sentinel127.Invoke(ApplicationShell.LocalizedResources, ResourceStrings.DecodeChunk(73487)));
        DisplayTextSetter.Invoke(customDisplayTextEventArgs, text);
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }

  private sealed class LabelDisplayFormatter {
    public string formatPattern;

    internal void FormatLabel(object e, CustomDisplayTextEventArgs k) {
      try {
        CustomDisplayTextEventArgs customDisplayTextEventArgs = k;
        string text;
        if (Sentinel034.Call(formatPattern))
          text = string.Empty;
        else
          text = Holder091.Call(ResourceStrings.DecodeChunk(63353), Sentinel127.Invoke(ApplicationShell.LocalizedResources, ResourceStrings.DecodeChunk(73418)), formatPattern, Sentinel127.Invoke(ApplicationShell.LocalizedResources, ResourceStrings.DecodeChunk(73487)));
        DisplayTextSetter.Invoke(customDisplayTextEventArgs, text);
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }

  private sealed class ProgressLabelFormatterThree {
    public string formatPattern;

    internal void FormatTitle(object e, CustomDisplayTextEventArgs k) {
      try {
        CustomDisplayTextEventArgs customDisplayTextEventArgs = k;
        string text;
        if (Sentinel034.Call(formatPattern))
          text = string.Empty;
        else
          text = Holder091.Call(ResourceStrings.DecodeChunk(63353), Sentinel127.Invoke(ApplicationShell.LocalizedResources, ResourceStrings.DecodeChunk(73418)), formatPattern, Sentinel127.Invoke(ApplicationShell.LocalizedResources, ResourceStrings.DecodeChunk(73487)));
        DisplayTextSetter.Invoke(customDisplayTextEventArgs, text);
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }

  private sealed class ItemDisplayFormatter {
    public string formatPattern;

    internal void FormatItem(object e, CustomDisplayTextEventArgs k) {
      try {
        CustomDisplayTextEventArgs customDisplayTextEventArgs = k;
        string text;
        if (Sentinel034.Call(formatPattern))
          text = string.Empty;
        else
          text = Holder091.Call(ResourceStrings.DecodeChunk(63353), Sentinel127.Invoke(ApplicationShell.LocalizedResources, ResourceStrings.DecodeChunk(73418)), formatPattern, Sentinel127.Invoke(ApplicationShell.LocalizedResources, ResourceStrings.DecodeChunk(73487)));
        DisplayTextSetter.Invoke(customDisplayTextEventArgs, text);
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }

  private sealed class ProgressLabelFormatterFive {
    public string formatPattern;

    internal void FormatText(object e, CustomDisplayTextEventArgs k) {
      try {
        CustomDisplayTextEventArgs customDisplayTextEventArgs = k;
        string text;
        if (Sentinel034.Call(formatPattern))
          text = string.Empty;
        else
          text = Holder091.Call(ResourceStrings.DecodeChunk(63353), Sentinel127.Invoke(ApplicationShell.LocalizedResources, ResourceStrings.DecodeChunk(73418)), formatPattern, Sentinel127.Invoke(ApplicationShell.LocalizedResources, ResourceStrings.DecodeChunk(73487)));
        DisplayTextSetter.Invoke(customDisplayTextEventArgs, text);
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }
}

internal sealed class ErrorReportEventArgs : EventArgs {
  internal Dictionary<string, string> details;

  internal Exception error;

  internal ErrorReportEventArgs(Dictionary<string, string> e, Exception k) : base() {
    details = e;
    error = k;
  }

  public Dictionary<string, string> Details {
    get { return details; }
  }

  public Exception Error {
    get { return error; }
  }
}

}
