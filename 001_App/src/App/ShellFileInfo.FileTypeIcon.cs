using System.Drawing;
using System.IO;

namespace App
{
    // The file-type icon the recent-documents list (BandedGridPanel3) shows.
    internal static partial class ShellFileInfo
    {
        // The icon of a file type, in the list's small size: the program's own icon (its files are workbooks).
        internal static Image Format(string extension, FormatKind kind)
        {
            using (Icon icon = new Icon((Icon)SimpleSheetsApplication.IconResources.GetObject("AppIcon"), 16, 16))
            {
                return icon.ToBitmap();
            }
        }
    }
}
