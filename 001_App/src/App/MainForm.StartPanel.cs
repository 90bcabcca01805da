using System.Windows.Forms;
namespace App {
    public sealed partial class MainForm {
        // What the window shows when no document is open: the File menu.
        public Control StartPanel {
            get { return this.Backstage; }
        }
    }
}
