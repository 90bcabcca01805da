/*
 * Wires the spreadsheet editor view into the host application: it loads and configures the
 * spreadsheet control, refreshes the application title from the current file name, and replaces
 * the control's New, Open, Save and Save As commands with versions that report back to the view.
 * CommandFactory is the entry point for commands: it builds the four custom commands around the
 * same control and view and hands every other command id to the wrapped factory. New and Open post
 * their work to the view's UI message loop and hand it to ApplicationHead. The two save commands
 * run the built-in save and then copy the control's resulting file name into the view. Each method
 * logs a failure through ErrorReporter and rethrows it.
 */
#region

using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Services;
using SimpleSheets.Utils;
using Header.FrameWorkUtils;
#endregion

namespace App {

    public sealed partial class SpreadsheetDocumentView : XtraUserControl, IJobState, IRibbonHost {
        /// <summary>
        /// Loads FileName into the control's document. A load failure is caught by the inner
        /// handler and shown to the user in a flyout dialog instead of being rethrown. Only an
        /// exception raised inside that handler, such as one from showing the dialog, reaches the
        /// outer handler, which logs it together with the load error and rethrows.
        /// </summary>
        public void Stop() {
            Exception loadError = null;
            try {
                try {
                    spreadsheetControl.Document.LoadDocument(FileName);
                } catch (Exception e) {
                    loadError = e;
                    var res = FlyoutDialogs.ShowFlyoutDialog(FindForm(), ApplicationShell.ResourceManager.GetString("SpreadsheetInstanciateError"), e.Message, FlyoutCommandsHolder.FlyoutCommands);
                }
            } catch (Exception e) {
                ErrorReporter.LogError(e, this, loadError);
                throw;
            }
        }

        public void Resume() {
            try {
                // Applies the shared control setup each time the view resumes.
                SpreadsheetSetup.Configure(spreadsheetControl);
            } catch (Exception e) {
                ErrorReporter.LogWaitError(e, this);
                throw;
            }
        }

        public void Pause()
        {
            try
            {
            }

            catch (Exception e)
            {
                ErrorReporter.LogWaitError(e, this);
                throw;
            }
        }

        /// <summary>
        /// Refreshes the application title, and only when a file name is set. With a null or empty
        /// FileName, ApplicationHead is not touched.
        /// </summary>
        public void Reset() {
            try {
                if (!string.IsNullOrEmpty(FileName)) {
                    var head = ApplicationHead;
                    // Both the array size and the slot that receives the file name come from
                    // ConstantTable, so the index must stay inside the size that CreateArray is
                    // given.
                    var arr = StringArrayFactory.CreateArray(ConstantTable.GetConstant(8084));
                    arr[ConstantTable.GetConstant(8088)] = FileName;
                    head.ApplicationTitle(arr);
                }
            } catch (Exception e) {
                ErrorReporter.LogWaitError(e, this);
                throw;
            }
        }

        /// <summary>
        /// Spreadsheet command factory.
        /// </summary>
        private sealed class CommandFactory : ISpreadsheetCommandFactoryService {
            private readonly ISpreadsheetCommandFactoryService innerFactory;
            private readonly SpreadsheetControl control;
            private readonly SpreadsheetDocumentView editor;

            /// <exception cref="ArgumentNullException"><paramref name="control"/> is null (Nothing in Visual Basic).</exception>
            /// <exception cref="ArgumentNullException"><paramref name="service"/> is null (Nothing in Visual Basic).</exception>
            /// <exception cref="ArgumentNullException"><paramref name="parentControl"/> is null (Nothing in Visual Basic).</exception>
            public CommandFactory(SpreadsheetControl control, ISpreadsheetCommandFactoryService service, SpreadsheetDocumentView parentControl) {
                if (control == null) throw new ArgumentNullException(nameof(control));
                if (service == null) throw new ArgumentNullException(nameof(service));
                if (parentControl == null) throw new ArgumentNullException(nameof(parentControl));

                this.control = control;
                innerFactory = service;
                editor = parentControl;
            }

            /// <summary>
            /// Matches the id against the four file commands. Any other id, such as a formatting
            /// command, goes unchanged to the wrapped factory, so only those four behave
            /// differently from the default. A failure during creation is logged with the id and
            /// rethrown.
            /// </summary>
            public SpreadsheetCommand CreateCommand(SpreadsheetCommandId id) {
                try {
                    switch (id) {
                        case SpreadsheetCommandId.FileNew:
                            return new NewDocumentCommand(control, editor);
                        case SpreadsheetCommandId.FileOpen:
                            return new OpenFileCommand(control, editor);
                        case SpreadsheetCommandId.FileSave:
                            return new SaveFileCommand(control, editor);
                        case SpreadsheetCommandId.FileSaveAs:
                            return new SaveFileAsCommand(control, editor);
                        default:
                            return innerFactory.CreateCommand(id);
                    }
                } catch (Exception e) {
                    ErrorReporter.LogError(e, this, id);
                    throw;
                }
            }
        }

        #region CommandClasses

        private sealed class NewDocumentCommand : CreateEmptyDocumentCommand {
            private readonly SpreadsheetDocumentView editor;

            /// <exception cref="ArgumentNullException"><paramref name="parentControl"/> is null (Nothing in Visual Basic).</exception>
            public NewDocumentCommand(ISpreadsheetControl spreadsheetControl, SpreadsheetDocumentView parentControl) : base(spreadsheetControl) {
                if (parentControl == null) throw new ArgumentNullException(nameof(parentControl));
                editor = parentControl;
            }

            /// <summary>
            /// Replaces the base behaviour completely, because base.ExecuteCore is not called. The
            /// control's own document is left as it is, and the work is queued with BeginInvoke so
            /// that it runs after the current command handler returns.
            /// </summary>
            protected override void ExecuteCore() {
                try {
                    editor.BeginInvoke(new Action(OnNewDocumentCreated));
                } catch (Exception e) {
                    ErrorReporter.LogWaitError(e, this);
                    throw;
                }
            }

            private void OnNewDocumentCreated() {
                try {
                    // Passes null and the SpreadSheetInNewTab setting to ChangeTab. The setting is
                    // read when the queued call runs, not when the command is created.
                    editor.ApplicationHead.ChangeTab(null,
                        ConfigUtil.AppConfig[StaticConstant.Config.SpreadSheetInNewTab].ToBoolean());
                } catch (Exception e) {
                    ErrorReporter.LogWaitError(e, this);
                    throw;
                }
            }
        }

        private sealed class OpenFileCommand : OpenDocumentCommand {
            private readonly SpreadsheetDocumentView editor;

            /// <exception cref="ArgumentNullException"><paramref name="parentControl"/> is null (Nothing in Visual Basic).</exception>
            public OpenFileCommand(DevExpress.XtraSpreadsheet.ISpreadsheetControl control, SpreadsheetDocumentView parentControl) : base(control) {
                if (parentControl == null) throw new ArgumentNullException(nameof(parentControl));
                editor = parentControl;
            }

            /// <summary>
            /// Overrides Execute rather than ExecuteCore, which skips the base command's whole
            /// execution path. Opening goes through ApplicationHead.OpenTabs, not through the
            /// control.
            /// </summary>
            public override void Execute() {
                try {
                    editor.BeginInvoke(new Action(OpenDocuments));
                } catch (Exception e) {
                    ErrorReporter.LogWaitError(e, this);
                    throw;
                }
            }

            private void OpenDocuments() {
                try {
                    editor.ApplicationHead.OpenTabs(null,
                        ConfigUtil.AppConfig[StaticConstant.Config.SpreadSheetInNewTab].ToBoolean());
                } catch (Exception e) {
                    ErrorReporter.LogWaitError(e, this);
                    throw;
                }
            }
        }

        private sealed class SaveFileCommand : SaveDocumentCommand {
            private readonly SpreadsheetDocumentView editor;

            /// <exception cref="ArgumentNullException"><paramref name="parentControl"/> is null (Nothing in Visual Basic).</exception>
            public SaveFileCommand(ISpreadsheetControl control, SpreadsheetDocumentView parentControl) : base(control) {
                if (parentControl == null) throw new ArgumentNullException(nameof(parentControl));
                editor = parentControl;
            }

            /// <summary>
            /// fileName is declared before the try block so that the catch can log whatever name
            /// had been read by the time of the failure.
            /// </summary>
            protected override void ExecuteCore() {
                var fileName = string.Empty;
                try {
                    base.ExecuteCore();

                    // Reads the name the control saved under. If the control is not a
                    // SpreadsheetControl, the result is null and the view keeps its current name.
                    fileName = (SpreadsheetControl as SpreadsheetControl)?.Options.Save.CurrentFileName;

                    // Updates the view only when the names differ and the new one is not empty.
                    // For example, a view holding "a.xlsx" whose control reports "b.xlsx" is
                    // switched to "b.xlsx", while an empty result leaves "a.xlsx" unchanged.
                    if (!StringUtils.Equals(editor.FileName, fileName)) {
                        if (!string.IsNullOrEmpty(fileName)) {
                            editor.FileName = fileName;
                        }
                    }

                    // Runs whether or not the name changed, so the view's state is refreshed after
                    // every save that does not throw.
                    editor.UpdateDocumentState();

                } catch (Exception e) {
                    ErrorReporter.LogError(e, this, fileName);
                    throw;
                }
            }
        }

        private sealed class SaveFileAsCommand : SaveDocumentAsCommand {
            private readonly SpreadsheetDocumentView editor;

            /// <exception cref="ArgumentNullException"><paramref name="parentControl"/> is null (Nothing in Visual Basic).</exception>
            public SaveFileAsCommand(ISpreadsheetControl control, SpreadsheetDocumentView parentControl) : base(control) {
                if (parentControl == null) throw new ArgumentNullException(nameof(parentControl));
                editor = parentControl;
            }

            protected override bool ExecuteCore(DevExpress.Utils.Commands.ICommandUIState state) {
                var fileName = string.Empty;
                try {
                    // result is the base command's outcome. The name is copied into the view only
                    // when it is true.
                    var result = base.ExecuteCore(state);

                    fileName = (SpreadsheetControl as SpreadsheetControl)?.Options.Save.CurrentFileName;
                    if (result) {
                        if (!StringUtils.Equals(editor.FileName, fileName)) {
                            if (!string.IsNullOrEmpty(fileName)) {
                                editor.FileName = fileName;
                            }
                        }
                    }

                    // Runs even when result is false, so the view's state is refreshed after a
                    // Save As that reports failure as well as after one that succeeds.
                    editor.UpdateDocumentState();

                    return result;
                } catch (Exception e) {
                    // Logs the UI state and whatever file name had been read before the failure.
                    ErrorReporter.LogWaitHandleError(e, this, state, fileName);
                    throw;
                }
            }
        }

        #endregion
    }
}
