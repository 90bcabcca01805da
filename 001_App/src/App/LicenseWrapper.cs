/*
 * Adapts a BinaryRecordWriter to the License base class: the key is read from the writer and
 * disposing closes it. Each member passes any exception to ErrorReporter.LogWaitError and then
 * rethrows it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace App {
	[ComVisible(false)]
	sealed class LicenseWrapper : License {
		/// <summary>
		/// Set only in the constructor and never null-checked, so a null writer fails on first use.
		/// </summary>
		BinaryRecordWriter writer;
		////////////////////////////////////////////////////////////////////////////
		// Public Methods and Properties


		public LicenseWrapper(BinaryRecordWriter e) {
			writer = e;
		}

		public override string LicenseKey {
			get { try { return writer.GetLicenseKey(); } catch(Exception ex) { ErrorReporter.LogWaitError(ex, this); throw; } }
		}

		public override void Dispose() {
			try { writer.Close(); } catch(Exception ex) { ErrorReporter.LogWaitError(ex, this); throw; }
		}

		public BinaryRecordWriter Writer {
			get { try { return writer; } catch(Exception ex) { ErrorReporter.LogWaitError(ex, this); throw; } }
		}
		
	}
}
