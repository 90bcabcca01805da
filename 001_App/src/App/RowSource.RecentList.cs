using System.Resources;

namespace App
{
    // The shell under the names the recent-documents list (BandedGridPanel3) reads it by.
    public partial class RowSource
    {
        public static ResourceManager ImageCollection { get { return ResourceManager; } }

        public MainForm Owner { get { return (MainForm)MainForm; } }
    }
}
