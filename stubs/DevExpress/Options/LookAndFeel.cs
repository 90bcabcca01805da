// Stand-in for the DevExpress WinForms suite, written from this project's callers.
namespace DevExpress.LookAndFeel
{
    public enum TouchUIMode
    {
        Default = 0,
        True = 1,
        False = 2
    }
}
