using System.Linq;
using System.Windows.Forms;
using App;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using Xunit;

namespace SimpleSheets.Tests
{
    public class FlyoutTests
    {
        // Clicks the button with the given text on the first modal dialog that opens, then types into its text box if any.
        private static Timer ClickOnDialog(string button, string text = null)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                Button target = dialog == null ? null : Find<Button>(dialog, c => c.Text == button);
                if (target == null || !target.CanSelect)
                {
                    return;
                }
                timer.Stop();
                TextBox box = Find<TextBox>(dialog, c => true);
                if (box != null && text != null)
                {
                    box.Text = text;
                }
                target.PerformClick();
            };
            timer.Start();
            return timer;
        }

        private static T Find<T>(Control parent, System.Func<T, bool> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T;
                if (found != null && match(found))
                {
                    return found;
                }
                found = Find(child, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        [Fact]
        public void FlyoutDialogReturnsTheResultOfTheClickedCommand()
        {
            using (Form owner = new Form())
            using (ClickOnDialog("No"))
            {
                owner.Show();
                DialogResult result = FlyoutDialogs.ShowFlyoutDialog(owner, "Close", "Save the changes?", new[] { FlyoutCommand.Yes, FlyoutCommand.No, FlyoutCommand.Cancel });
                Assert.Equal(DialogResult.No, result);
            }
        }

        [Fact]
        public void FlyoutInputReturnsTheTextOnOkAndNothingOnCancel()
        {
            using (ClickOnDialog("OK", "Finance"))
            {
                Assert.Equal("Finance", FlyoutDialogs.ShowFlyoutInput(null, "New category", "Name", "Work"));
            }
            using (ClickOnDialog("Cancel", "Finance"))
            {
                Assert.Equal(string.Empty, FlyoutDialogs.ShowFlyoutInput(null, "New category", "Name", "Work"));
            }
        }
    }
}
