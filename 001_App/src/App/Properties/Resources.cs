using System.Resources;

namespace App.Properties
{
    // The program's images under the name the tile code reads them by.
    internal static class Resources
    {
        internal static ResourceManager ResourceManager
        {
            get { return SimpleSheetsApplication.ImageResources; }
        }
    }
}
