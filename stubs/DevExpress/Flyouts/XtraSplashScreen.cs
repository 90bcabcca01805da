// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// Only the type that All.cs names; the splash screen itself is the shell's part.
namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
    }
}
