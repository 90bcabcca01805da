/*
 * Nested helper types of ApplicationShell supply predicates and event handlers for a tabbed
 * document view and its workspaces, plus display-text formatters for several bar editors. Each
 * holder type keeps the values its handler needs in public fields, such as the shell, a document
 * type or a format pattern. These fields must be assigned before the handler runs, because the
 * handlers read them directly. Every handler wraps its body in a try block that passes the
 * exception and its arguments to ErrorReporter and then rethrows it, so callers still see the
 * original failure. ErrorReportEventArgs carries a string dictionary together with an exception.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors.Controls;
using Microsoft.VisualBasic.ApplicationServices;

namespace App {

public abstract partial class ApplicationShell : WindowsFormsApplicationBase, IDisposable {
  internal sealed partial class DocumentFilters {
    /// <summary>
    /// When the document has a control, the result is EnabledOrVisibleReader applied to that
    /// control. Without a control, the result comes from a ConstantTable entry, where any nonzero
    /// value means true. The control getter runs twice: once for the null test and once for the
    /// read.
    /// </summary>
    internal bool CanClose(BaseDocument e) {
      try {
        if (BaseDocumentControlGetter.Invoke(e) != null) {
          return EnabledOrVisibleReader.Invoke(BaseDocumentControlGetter.Invoke(e));
        }
        return ConstantTable.GetConstant(26344) != 0;
      } catch (Exception ex) {
        ErrorReporter.LogError(ex, this, e);
        throw;
      }
    }

    /// <summary>
    /// Follows the same rule as CanClose, but falls back to a different ConstantTable entry when
    /// the document has no control.
    /// </summary>
    internal bool CanFloat(BaseDocument e) {
      try {
        if (BaseDocumentControlGetter.Invoke(e) != null) {
          return EnabledOrVisibleReader.Invoke(BaseDocumentControlGetter.Invoke(e));
        }
        return ConstantTable.GetConstant(26348) != 0;
      } catch (Exception ex) {
        ErrorReporter.LogError(ex, this, e);
        throw;
      }
    }

    /// <summary>
    /// Follows the same rule as CanClose and CanFloat, with its own fallback ConstantTable entry.
    /// </summary>
    internal bool CanAutoHide(BaseDocument e) {
      try {
        if (BaseDocumentControlGetter.Invoke(e) != null) {
          return EnabledOrVisibleReader.Invoke(BaseDocumentControlGetter.Invoke(e));
        }
        return ConstantTable.GetConstant(26352) != 0;
      } catch (Exception ex) {
        ErrorReporter.LogError(ex, this, e);
        throw;
      }
    }

    /// <summary>
    /// Returns the hide-tab flag read from the document's properties object, so this setting alone
    /// decides whether the document counts as hidden.
    /// </summary>
    internal bool IsDocumentHidden(BaseDocument e) {
      try {
        return DocumentPropertiesHideTabGetter.Invoke(BaseDocumentPropertiesGetter.Invoke(e));
      } catch (Exception ex) {
        ErrorReporter.LogError(ex, this, e);
        throw;
      }
    }
  }

  /// <summary>
  /// Holds the view host and the shell for OnViewClosed, which reads both fields.
  /// </summary>
  private sealed class DeferredLoadState {
    public IRibbonHost viewHost;

    public ApplicationShell shell;

    /// <summary>
    /// Copies the controller from the tabbed view's ribbon onto the host's ribbon, so both ribbons
    /// end up sharing one controller.
    /// </summary>
    internal void OnViewClosed(object e, EventArgs k) {
      try {
        RibbonControlControllerSetter.Invoke(viewHost.Ribbon, RibbonControlControllerGetter.Invoke(TabbedViewRibbonGetter.Invoke(shell.TabbedView)));
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }

  /// <summary>
  /// A predicate over workspaces, bound to the single name stored in workspaceName.
  /// </summary>
  private sealed class WorkspaceMatcher {
    public string workspaceName;

    internal bool MatchesWorkspaceName(IWorkspace e) {
      try {
        // The result is whatever InstanceHolder135.Call returns for the workspace's name and the
        // stored name.
        return InstanceHolder135.Call(IWorkspaceNameGetter.Invoke(e), workspaceName);
      } catch (Exception ex) {
        ErrorReporter.LogError(ex, this, e);
        throw;
      }
    }
  }

  /// <summary>
  /// A predicate that matches documents whose Tag satisfies ObjectEquals against filterValue.
  /// </summary>
  private sealed class DocumentTypeFilter {
    public object filterValue;

    internal bool MatchesDocumentKind(BaseDocument e) {
      try {
        return ObjectEquals.Invoke(filterValue, BaseDocumentTagGetter.Invoke(e));
      } catch (Exception ex) {
        ErrorReporter.LogError(ex, this, e);
        throw;
      }
    }
  }

  /// <summary>
  /// Three workspace event handlers that share one shell, one workspace manager and one document
  /// type. The full name of the type is the key under which workspace settings are stored.
  /// </summary>
  private sealed class WorkspaceHandlers {
    public Type documentType;

    public WorkspaceManager workspaceManager;

    public ApplicationShell shell;

    /// <summary>
    /// The layout is restored before the arguments are checked. A call whose arguments are not
    /// WorkspaceEventArgs therefore still restores the layout, and then returns without recording
    /// an active workspace.
    /// </summary>
    internal void OnWorkspaceOpened(object e, EventArgs k) {
      WorkspaceEventArgs workspaceArgs = null;
      try {
        shell.RestoreDocumentLayout();
        workspaceArgs = WorkspaceEventArgsCast.AsWorkspaceEventArgs(k);
        if (workspaceArgs == null)
          return;
        WorkspaceManagementSettingsReader.Invoke(shell.TabbedView).SetActiveWorkspace(TypeFullNameGetter.Invoke(documentType), IWorkspaceNameGetter.Invoke(WorkspaceEventArgsWorkspaceGetter.Invoke(workspaceArgs)));
      } catch (Exception ex) {
        // workspaceArgs is declared outside the try block so the error report can include it. It
        // is still null if the failure happened before the cast.
        ErrorReporter.LogErrorWithLocal(ex, this, e, k, workspaceArgs);
        throw;
      }
    }

    /// <summary>
    /// The layout is always restored here. The active workspace is recorded only when the
    /// workspace's path is null or empty; workspaces with a path change nothing else.
    /// </summary>
    internal void OnWorkspaceChanged(object e, WorkspaceEventArgs k) {
      try {
        shell.RestoreDocumentLayout();
        if (StringIsNullOrEmpty.Call(IWorkspacePathGetter.Invoke(WorkspaceEventArgsWorkspaceGetter.Invoke(k))))
          WorkspaceManagementSettingsReader.Invoke(shell.TabbedView).SetActiveWorkspace(TypeFullNameGetter.Invoke(documentType), IWorkspaceNameGetter.Invoke(WorkspaceEventArgsWorkspaceGetter.Invoke(k)));
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }

    /// <summary>
    /// On close, the manager's whole workspace collection is stored for the document type, rather
    /// than a single active name.
    /// </summary>
    internal void OnWorkspaceClosed(object e, EventArgs k) {
      try {
        WorkspaceManagementSettingsReader.Invoke(shell.TabbedView).SetGroupWorkspaces(TypeFullNameGetter.Invoke(documentType), WorkspaceManagerWorkspacesGetter.Invoke(workspaceManager));
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }

  /// <summary>
  /// Sets the display text from formatPattern. A null, empty or whitespace pattern gives an empty
  /// text. Any other pattern is passed to FormatString between two ResourceManager strings, using a
  /// decoded resource format string.
  /// </summary>
  private sealed class InstancesBarFormatter {
    public string formatPattern;

    internal void FormatValue(object e, CustomDisplayTextEventArgs k) {
      try {
        CustomDisplayTextEventArgs customDisplayTextEventArgs = k;
        string text;
        if (StringIsNullOrWhiteSpace.Call(formatPattern))
          text = string.Empty;
        else
          text = FormatString.Call(ResourceStrings.DecodeChunk(63353), GetStringOrConcat.Invoke(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(73418)), formatPattern, GetStringOrConcat.Invoke(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(73487)));
        // The setter runs on both branches, so a blank pattern clears any existing display text
        // instead of leaving it in place.
        CustomDisplayTextEventArgsDisplayTextSetter.Invoke(customDisplayTextEventArgs, text);
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }

  /// <summary>
  /// Uses the same formatting rule and resource strings as InstancesBarFormatter; only the type and
  /// method names differ.
  /// </summary>
  private sealed class ExecutionsBarFormatter {
    public string formatPattern;

    internal void FormatLabel(object e, CustomDisplayTextEventArgs k) {
      try {
        CustomDisplayTextEventArgs customDisplayTextEventArgs = k;
        string text;
        if (StringIsNullOrWhiteSpace.Call(formatPattern))
          text = string.Empty;
        else
          text = FormatString.Call(ResourceStrings.DecodeChunk(63353), GetStringOrConcat.Invoke(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(73418)), formatPattern, GetStringOrConcat.Invoke(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(73487)));
        CustomDisplayTextEventArgsDisplayTextSetter.Invoke(customDisplayTextEventArgs, text);
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }

  /// <summary>
  /// Uses the same formatting rule as InstancesBarFormatter, so a blank pattern yields empty text.
  /// </summary>
  private sealed class DaysBarFormatter {
    public string formatPattern;

    internal void FormatTitle(object e, CustomDisplayTextEventArgs k) {
      try {
        CustomDisplayTextEventArgs customDisplayTextEventArgs = k;
        string text;
        if (StringIsNullOrWhiteSpace.Call(formatPattern))
          text = string.Empty;
        else
          text = FormatString.Call(ResourceStrings.DecodeChunk(63353), GetStringOrConcat.Invoke(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(73418)), formatPattern, GetStringOrConcat.Invoke(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(73487)));
        CustomDisplayTextEventArgsDisplayTextSetter.Invoke(customDisplayTextEventArgs, text);
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }

  /// <summary>
  /// Uses the same formatting rule as InstancesBarFormatter; changing the shared resource strings
  /// affects all five formatters.
  /// </summary>
  private sealed class RecordsBarFormatter {
    public string formatPattern;

    internal void FormatItem(object e, CustomDisplayTextEventArgs k) {
      try {
        CustomDisplayTextEventArgs customDisplayTextEventArgs = k;
        string text;
        if (StringIsNullOrWhiteSpace.Call(formatPattern))
          text = string.Empty;
        else
          text = FormatString.Call(ResourceStrings.DecodeChunk(63353), GetStringOrConcat.Invoke(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(73418)), formatPattern, GetStringOrConcat.Invoke(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(73487)));
        CustomDisplayTextEventArgsDisplayTextSetter.Invoke(customDisplayTextEventArgs, text);
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }

  /// <summary>
  /// Uses the same formatting rule as InstancesBarFormatter, including clearing the text when the
  /// pattern is blank.
  /// </summary>
  private sealed class SizeBarFormatter {
    public string formatPattern;

    internal void FormatText(object e, CustomDisplayTextEventArgs k) {
      try {
        CustomDisplayTextEventArgs customDisplayTextEventArgs = k;
        string text;
        if (StringIsNullOrWhiteSpace.Call(formatPattern))
          text = string.Empty;
        else
          text = FormatString.Call(ResourceStrings.DecodeChunk(63353), GetStringOrConcat.Invoke(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(73418)), formatPattern, GetStringOrConcat.Invoke(ApplicationShell.ResourceManager, ResourceStrings.DecodeChunk(73487)));
        CustomDisplayTextEventArgsDisplayTextSetter.Invoke(customDisplayTextEventArgs, text);
      } catch (Exception ex) {
        ErrorReporter.LogWaitHandleError(ex, this, e, k);
        throw;
      }
    }
  }
}

/// <summary>
/// Event data that pairs an error-detail dictionary with the exception it describes. Its read-only
/// properties return the stored fields.
/// </summary>
internal sealed class ErrorReportEventArgs : EventArgs {
  internal Dictionary<string, string> details;

  internal Exception error;

  /// <summary>
  /// Stores both arguments exactly as given, with no null check. Details returns this same
  /// dictionary, so any changes made through it are visible to every holder of the reference.
  /// </summary>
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
