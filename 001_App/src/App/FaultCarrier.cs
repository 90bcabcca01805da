/*
 * Stores a single NamedWaitHandle fault in one static, assembly-visible field.
 */
namespace App
{
    internal sealed class FaultCarrier
    {
        internal static NamedWaitHandle LastFault;
    }
}
