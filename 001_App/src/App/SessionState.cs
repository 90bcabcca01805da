/*
 * Wraps a byte array passed at construction and stores the reference as given.
 */
using System.Runtime.CompilerServices;

namespace App
{
	internal sealed class SessionState
	{
		internal byte[] data;
		internal SessionState(byte[] e)
		{
			this.data = e;
		}
	}
}
