// Stand-in for the DevExpress WinForms suite, written from this project's callers.
namespace DevExpress.Utils
{
    // A saved layout of a workspace manager.
    public interface IWorkspace
    {
        string Name { get; }
        string Path { get; }
        object Source { get; }
    }
}
