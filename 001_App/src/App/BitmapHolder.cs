/*
 * Holds a single shared Bitmap in a static field that any code in the assembly can read or
 * replace.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Data.Common;
using System.Xml.XPath;
using System.Data.SqlClient;

namespace App
{
    internal sealed class BitmapHolder
    {
        internal static Bitmap Image;
    }
}
