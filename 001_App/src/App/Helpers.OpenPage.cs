using DevExpress.XtraBars.Ribbon;

namespace App
{
    // The helpers of the backstage Open page (RecentDocumentsControl).
    internal static class StringArrayLengths { internal static int GetLength(string[] array) { return array.Length; } }
    internal static class BackstageViewCaster { internal static BackstageViewControl TryCastToBackstageView(object value) { return value as BackstageViewControl; } }
}
