/*
 * Holds one System.ComponentModel.License in a static field visible to the whole assembly.
 */
namespace App
{
    internal sealed class LicenseHolder
    {
        internal static System.ComponentModel.License ActiveLicense;
    }
}
