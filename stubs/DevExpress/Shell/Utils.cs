// Stand-in for the DevExpress WinForms suite, written from this project's callers.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True = 0,
        False = 1,
        Default = 2
    }
}
