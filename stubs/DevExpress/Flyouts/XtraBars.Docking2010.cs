// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    // A button of a flyout: its caption and the result it closes the flyout with.
    public class FlyoutCommand
    {
        private static readonly FlyoutCommand ok = new FlyoutCommand { Text = "OK", Result = DialogResult.OK };
        private static readonly FlyoutCommand cancel = new FlyoutCommand { Text = "Cancel", Result = DialogResult.Cancel };
        private static readonly FlyoutCommand yes = new FlyoutCommand { Text = "Yes", Result = DialogResult.Yes };
        private static readonly FlyoutCommand no = new FlyoutCommand { Text = "No", Result = DialogResult.No };

        public static FlyoutCommand OK { get { return ok; } }
        public static FlyoutCommand Cancel { get { return cancel; } }
        public static FlyoutCommand Yes { get { return yes; } }
        public static FlyoutCommand No { get { return no; } }

        public string Text { get; set; }
        public DialogResult Result { get; set; }
    }

    // What a flyout shows: a caption, a description and its commands.
    public class FlyoutAction
    {
        private readonly List<FlyoutCommand> commands = new List<FlyoutCommand>();

        public string Caption { get; set; }
        public string Description { get; set; }

        public List<FlyoutCommand> Commands
        {
            get { return this.commands; }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
    // Shows a flyout as a modal dialog over its owner: the caption, the description, the control if any,
    // and a button per command; returns the result of the command clicked.
    public static class FlyoutDialog
    {
        public static DialogResult Show(Form owner, FlyoutAction action)
        {
            return Show(owner, null, action, true);
        }

        public static DialogResult Show(Form owner, Control control, FlyoutAction action, bool closeOnEscape)
        {
            const int margin = 16;
            using (Form form = new Form())
            {
                form.Text = action.Caption ?? string.Empty;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.KeyPreview = closeOnEscape;
                form.KeyDown += (sender, e) =>
                {
                    if (e.KeyCode == Keys.Escape)
                    {
                        form.DialogResult = DialogResult.Cancel;
                    }
                };

                // Placed once the form's controls have their windows: a control may size itself when it loads.
                if (control != null)
                {
                    form.Controls.Add(control);
                }
                form.Load += (sender, e) =>
                {
                    Font captionFont = new Font(form.Font.FontFamily, form.Font.Size * 1.6f);
                    Label caption = new Label { Text = action.Caption ?? string.Empty, Font = captionFont, AutoSize = true };
                    form.Controls.Add(caption);
                    int width = Math.Max(control == null ? 360 : control.Width, caption.PreferredWidth);
                    int y = margin;
                    caption.Location = new Point(margin, y);
                    y += caption.PreferredHeight + 8;

                    if (!string.IsNullOrEmpty(action.Description))
                    {
                        Size text = TextRenderer.MeasureText(action.Description, form.Font, new Size(width, int.MaxValue), TextFormatFlags.WordBreak);
                        Label description = new Label { Text = action.Description, Location = new Point(margin, y), Size = new Size(width, text.Height + 4) };
                        form.Controls.Add(description);
                        y += description.Height + 8;
                    }

                    if (control != null)
                    {
                        control.Location = new Point(margin, y);
                        y += control.Height + 8;
                    }

                    int x = margin + width;
                    for (int i = action.Commands.Count - 1; i >= 0; i--)
                    {
                        FlyoutCommand command = action.Commands[i];
                        Button button = new Button { Text = command.Text, DialogResult = command.Result, Size = new Size(90, 28) };
                        x -= button.Width;
                        button.Location = new Point(x, y + 4);
                        x -= 8;
                        form.Controls.Add(button);
                        if (i == 0)
                        {
                            form.AcceptButton = button;
                        }
                    }
                    y += 4 + 28 + margin;
                    form.ClientSize = new Size(width + 2 * margin, y);
                };
                DialogResult result = owner == null ? form.ShowDialog() : form.ShowDialog(owner);
                if (control != null)
                {
                    form.Controls.Remove(control);
                }
                return result;
            }
        }
    }
}
