/*
 * Keeps a single exception in a static field visible to the whole assembly.
 */
namespace App
{
    internal sealed class ExceptionHolder
    {
        internal static System.Exception PendingException;
    }
}
