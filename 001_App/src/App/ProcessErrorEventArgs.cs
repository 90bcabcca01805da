/*
 * Carries the process and exception of a process error to handlers, and lets a handler mark the
 * error as handled.
 */
using System;
using System.Diagnostics;
namespace App
{
	internal sealed class ProcessErrorEventArgs : EventArgs
	{
		internal Process process;
		internal Exception exception;
		internal bool handled;
		internal ProcessErrorEventArgs(Process e, Exception k)
		{
			// Handled starts from the flag at ConstantTable offset 42792, where nonzero means
			// true.
			this.handled = (ConstantTable.GetConstant(42792) != 0);
			this.process = e;
			this.exception = k;
		}
		public Process Process
		{
			get
			{
				return this.process;
			}
		}
		public Exception Exception
		{
			get
			{
				return this.exception;
			}
		}
		public bool Handled
		{
			get
			{
				return this.handled;
			}
			set
			{
				this.handled = value;
			}
		}
	}
}
