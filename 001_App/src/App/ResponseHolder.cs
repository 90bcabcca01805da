/*
 * Shares one WebResponse across the assembly through a static field that is null until assigned.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Net;

namespace App
{
    internal sealed class ResponseHolder
    {
        internal static WebResponse Response;
    }
}
