// Stand-in for the DevExpress WinForms suite, written from this project's callers.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle
    {
        Default,
        Office2007,
        Office2010,
        Office2013,
        MacOffice,
        TabletOffice,
        OfficeUniversal,
        Office2019
    }
}
