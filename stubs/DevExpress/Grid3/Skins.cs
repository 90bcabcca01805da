// Stand-in for the DevExpress WinForms suite, written from this project's callers.
namespace DevExpress.Skins
{
    public static partial class RibbonSkins
    {
        public const string SkinRecentItem = "RecentItem";
        public const string SkinPopupGalleryItemCaption = "PopupGalleryItemCaption";
    }
}
