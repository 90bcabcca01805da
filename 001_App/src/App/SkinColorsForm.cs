using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace App
{
    // The skin-colours dialog of the Options page: picks the skin's two mask colours; OK applies them.
    public sealed class SkinColorsForm : XtraForm
    {
        private static SkinColorsForm instance;
        private readonly Button firstColorButton = new Button();
        private readonly Button secondColorButton = new Button();

        private SkinColorsForm()
        {
            Text = "Skin Colors";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 110);
            firstColorButton.Bounds = new Rectangle(12, 12, 236, 26);
            firstColorButton.Click += OnColorButtonClick;
            secondColorButton.Bounds = new Rectangle(12, 42, 236, 26);
            secondColorButton.Click += OnColorButtonClick;
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(92, 76, 75, 26) };
            Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(173, 76, 75, 26) };
            Controls.AddRange(new Control[] { firstColorButton, secondColorButton, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        public static SkinColorsForm Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new SkinColorsForm();
                return instance;
            }
        }

        public new DialogResult ShowDialog(IWin32Window owner)
        {
            ShowColor(firstColorButton, UserLookAndFeel.Default.SkinMaskColor);
            ShowColor(secondColorButton, UserLookAndFeel.Default.SkinMaskColor2);
            DialogResult result = base.ShowDialog(owner);
            if (result == DialogResult.OK)
                UserLookAndFeel.Default.SetSkinMaskColors((Color)firstColorButton.Tag, (Color)secondColorButton.Tag);
            return result;
        }

        private static void ShowColor(Button button, Color color)
        {
            button.Tag = color;
            button.BackColor = color.IsEmpty ? SystemColors.Control : color;
            button.Text = color.IsEmpty ? "(default)" : ColorTranslator.ToHtml(color);
        }

        private void OnColorButtonClick(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = (Color)button.Tag;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ShowColor(button, dialog.Color);
            }
        }
    }
}
