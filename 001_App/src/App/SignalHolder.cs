/*
 * Holds one ManualResetEvent in a static field that stays null until it is assigned.
 */
namespace App
{
    internal sealed class SignalHolder
    {
        internal static System.Threading.ManualResetEvent ResetSignal;
    }
}
