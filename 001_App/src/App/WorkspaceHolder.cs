/*
 * Shares one WorkspaceManager across the assembly through a static field that is null until
 * assigned.
 */
using System.Windows.Forms;
using DevExpress.Utils;

namespace App
{
    internal sealed class WorkspaceHolder
    {
        internal static WorkspaceManager Workspace;
    }
}
