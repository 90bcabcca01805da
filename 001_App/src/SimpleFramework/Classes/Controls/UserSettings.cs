namespace SimpleFramework.Classes.Controls
{
    public enum WorkspaceAccess
    {
        None,
        Full
    }

    // The current user's rights: every document type's workspaces are open to the user of this program.
    public sealed class UserSettings
    {
        public static readonly UserSettings User = new UserSettings();

        public WorkspaceAccess GetWorkspaceAccess(string type)
        {
            return WorkspaceAccess.Full;
        }
    }
}
