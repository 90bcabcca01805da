// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// The spreadsheet's file commands, made by its command factory service (which the program replaces).
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Commands;
using DevExpress.XtraSpreadsheet.Commands;

namespace DevExpress.XtraSpreadsheet.Services
{
    public interface ISpreadsheetCommandFactoryService
    {
        SpreadsheetCommand CreateCommand(SpreadsheetCommandId id);
    }

    // The control's own factory: the plain file commands.
    internal sealed class SpreadsheetCommandFactoryService : ISpreadsheetCommandFactoryService
    {
        private readonly SpreadsheetControl control;

        internal SpreadsheetCommandFactoryService(SpreadsheetControl control)
        {
            this.control = control;
        }

        public SpreadsheetCommand CreateCommand(SpreadsheetCommandId id)
        {
            switch (id)
            {
                case SpreadsheetCommandId.FileNew: return new CreateEmptyDocumentCommand(control);
                case SpreadsheetCommandId.FileOpen: return new OpenDocumentCommand(control);
                case SpreadsheetCommandId.FileSave: return new SaveDocumentCommand(control);
                case SpreadsheetCommandId.FileSaveAs: return new SaveDocumentAsCommand(control);
                default: return null;
            }
        }
    }
}

namespace DevExpress.XtraSpreadsheet.Commands
{
    public enum SpreadsheetCommandId
    {
        None,
        FileNew,
        FileOpen,
        FileSave,
        FileSaveAs
    }

    public abstract class SpreadsheetCommand
    {
        protected SpreadsheetCommand(ISpreadsheetControl control)
        {
            SpreadsheetControl = control;
        }

        public ISpreadsheetControl SpreadsheetControl { get; }

        internal SpreadsheetControl Control => (SpreadsheetControl)SpreadsheetControl;

        public virtual void Execute()
        {
            ForceExecute(null);
        }

        public virtual void ForceExecute(ICommandUIState state)
        {
            ExecuteCore();
        }

        protected virtual void ExecuteCore()
        {
        }
    }

    public class CreateEmptyDocumentCommand : SpreadsheetCommand
    {
        public CreateEmptyDocumentCommand(ISpreadsheetControl control) : base(control) { }

        protected override void ExecuteCore()
        {
            if (Control.Options.Behavior.CreateNew != DocumentCapability.Disabled)
                Control.CreateNewDocument();
        }
    }

    // Asks for a spreadsheet file and loads it into the control.
    public class OpenDocumentCommand : SpreadsheetCommand
    {
        public OpenDocumentCommand(ISpreadsheetControl control) : base(control) { }

        protected override void ExecuteCore()
        {
            if (Control.Options.Behavior.Open == DocumentCapability.Disabled)
                return;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Spreadsheet files (*.xlsx;*.xlsm;*.xltx;*.xltm;*.xls;*.xlt;*.csv)|*.xlsx;*.xlsm;*.xltx;*.xltm;*.xls;*.xlt;*.csv";
                if (dialog.ShowDialog(Control.FindForm()) == DialogResult.OK)
                    Control.LoadDocument(dialog.FileName);
            }
        }
    }

    // Saves to the current file, or asks for one when the document has none.
    public class SaveDocumentCommand : SpreadsheetCommand
    {
        public SaveDocumentCommand(ISpreadsheetControl control) : base(control) { }

        protected override void ExecuteCore()
        {
            if (Control.Options.Behavior.Save == DocumentCapability.Disabled)
                return;
            if (string.IsNullOrEmpty(Control.Options.Save.CurrentFileName))
                Control.SaveDocumentAs();
            else
                Control.SaveDocument(Control.Options.Save.CurrentFileName);
        }
    }

    public class SaveDocumentAsCommand : SpreadsheetCommand
    {
        public SaveDocumentAsCommand(ISpreadsheetControl control) : base(control) { }

        public override void ForceExecute(ICommandUIState state)
        {
            ExecuteCore(state);
        }

        // True when the document was saved, false when the user cancelled.
        protected virtual bool ExecuteCore(ICommandUIState state)
        {
            if (Control.Options.Behavior.Save == DocumentCapability.Disabled)
                return false;
            return Control.SaveDocumentAs();
        }
    }
}
