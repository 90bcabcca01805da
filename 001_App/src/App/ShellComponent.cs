using System.Windows.Forms;

namespace App
{
    // The shell's message filter, added to the application at start: it lets every message pass.
    internal sealed class ShellComponent : IMessageFilter
    {
        public bool PreFilterMessage(ref Message m)
        {
            return false;
        }
    }
}
