// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public enum ParentType
    {
        Form = 0,
        UserControl = 1
    }

    // Shows a real form: the splash image (ShowImage) or a wait form of the given type.
    public class SplashScreenManager : IDisposable
    {
        private static Form splashForm;
        private readonly Form parentForm;
        private readonly Type formType;
        private Form waitForm;

        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            this.formType = formType;
        }

        public SplashScreenManager(Control parent, Type formType, bool useFadeIn, bool useFadeOut, ParentType parentType)
            : this(parent == null ? null : parent.FindForm(), formType, useFadeIn, useFadeOut)
        {
        }

        public bool IsSplashFormVisible
        {
            get { return waitForm != null && waitForm.Visible; }
        }

        public void ShowWaitForm()
        {
            if (waitForm == null)
                waitForm = (Form)Activator.CreateInstance(formType);
            waitForm.StartPosition = parentForm == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            waitForm.Show(parentForm);
            waitForm.Update();
        }

        public void CloseWaitForm()
        {
            if (waitForm != null)
                waitForm.Hide();
        }

        public void Dispose()
        {
            if (waitForm != null)
                waitForm.Dispose();
            waitForm = null;
        }

        public static void ShowImage(Image image)
        {
            CloseForm(false);
            Form form = new Form();
            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowInTaskbar = false;
            form.TopMost = true;
            form.ClientSize = image.Size;
            form.BackgroundImage = image;
            splashForm = form;
            form.Show();
            Application.DoEvents();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (splashForm == null)
            {
                if (throwExceptionIfAlreadyClosed)
                    throw new InvalidOperationException("Splash form has already been closed.");
                return;
            }
            // Stays on top of the window that has just appeared, fades out over a second, then closes.
            Form form = splashForm;
            splashForm = null;
            form.BringToFront();
            Timer fade = new Timer();
            fade.Interval = 50;
            fade.Tick += (sender, e) =>
            {
                form.Opacity -= 0.05;
                if (form.Opacity > 0.01)
                    return;
                fade.Dispose();
                form.Close();
                form.Dispose();
            };
            fade.Start();
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    // A small borderless form with a caption and a description line.
    public class WaitForm : Form
    {
        private readonly Label captionLabel = new Label();
        private readonly Label descriptionLabel = new Label();

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 64);
            captionLabel.SetBounds(12, 10, 236, 20);
            captionLabel.Font = new Font(Font, FontStyle.Bold);
            captionLabel.Text = "Please Wait";
            descriptionLabel.SetBounds(12, 34, 236, 20);
            descriptionLabel.Text = "Loading ...";
            Controls.Add(captionLabel);
            Controls.Add(descriptionLabel);
        }

        public virtual void SetCaption(string caption) { captionLabel.Text = caption; }
        public virtual void SetDescription(string description) { descriptionLabel.Text = description; }
    }
}
