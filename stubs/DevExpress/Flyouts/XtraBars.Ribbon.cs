// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// Only the type that All.cs names; the ribbon itself is the main window's part.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control
    {
    }
}
