// Stand-in for the DevExpress WinForms suite, written from this project's callers.
namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect
    {
        Default,
        None,
        Shadow,
        Glow
    }
}
