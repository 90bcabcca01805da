using System;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace App
{
	// The obfuscator's error reporter: each method records the error with the values its caller hands in
	// (the caller rethrows); unhandled errors are handed to ItemChanged as an ExportRequest.
	internal static class ErrorReporter
	{
		private static readonly ConditionalWeakTable<Exception, StringBuilder> records = new ConditionalWeakTable<Exception, StringBuilder>();
		internal static event ItemChangedEventHandler ItemChanged;
		internal static string CurrentText { get; set; }
		internal static string ReportAddress { get; set; }
		private static void Record(Exception e, object[] values, [CallerMemberName] string kind = null)
		{
			if (e == null)
			{
				return;
			}
			StringBuilder text = records.GetOrCreateValue(e);
			text.Append(kind).Append(':');
			foreach (object value in values ?? new object[0])
			{
				text.Append(' ').Append(value == null ? "null" : value.GetType().FullName);
			}
			text.AppendLine();
		}
		internal static void HandleThreadException(object sender, ThreadExceptionEventArgs e)
		{
			Raise(sender, e.Exception);
		}
		internal static void HandleUnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			Raise(sender, e.ExceptionObject as Exception);
		}
		private static void Raise(object sender, Exception e)
		{
			CurrentText = null;
			StringBuilder frames;
			ExportRequest request = new ExportRequest
			{
				Exception = e,
				Document = e + Environment.NewLine + (records.TryGetValue(e, out frames) ? frames.ToString() : string.Empty),
				DefaultFileName = "ErrorReport.txt",
				DefaultDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)
			};
			ItemChangedEventHandler handler = ItemChanged;
			if (handler != null)
			{
				handler(sender, request);
			}
			if (!request.Handled || request.ExitApplication)
			{
				Application.Exit();
			}
		}
		internal static bool ExportDocument(string document, string path)
		{
			File.WriteAllText(path, document + Environment.NewLine + CurrentText);
			return true;
		}
		internal static bool ValidateDocument(string document)
		{
			using (WebClient client = new WebClient())
			{
				client.UploadString(ReportAddress, document + Environment.NewLine + CurrentText);
			}
			return true;
		}
		internal static void LogWaitError(Exception e, params object[] values) { Record(e, values); }
		internal static void LogWaitHandleError(Exception e, params object[] values) { Record(e, values); }
		internal static void LogError(Exception e, params object[] values) { Record(e, values); }
		internal static void Report(Exception e, params object[] values) { Record(e, values); }
		internal static void LogErrorWithValue(Exception e, params object[] values) { Record(e, values); }
		internal static void LogValueError(Exception e, params object[] values) { Record(e, values); }
		internal static void Error(Exception e, params object[] values) { Record(e, values); }
		internal static void LogError1Arg(Exception e, params object[] values) { Record(e, values); }
		internal static void LogErrorWithState(Exception e, params object[] values) { Record(e, values); }
		internal static void ReportError7(Exception e, params object[] values) { Record(e, values); }
		internal static void WriteException(Exception e, params object[] values) { Record(e, values); }
		internal static void LogAccessorError(Exception e, params object[] values) { Record(e, values); }
		internal static void ReportError(Exception e, params object[] values) { Record(e, values); }
		internal static void ReportError5(Exception e, params object[] values) { Record(e, values); }
		internal static void ReportWithValue(Exception e, params object[] values) { Record(e, values); }
		internal static void LogArgsError(Exception e, params object[] values) { Record(e, values); }
		internal static void LogErrorWithView(Exception e, params object[] values) { Record(e, values); }
		internal static void LogHandlerError(Exception e, params object[] values) { Record(e, values); }
		internal static void LogDrawError(Exception e, params object[] values) { Record(e, values); }
		internal static void ErrorHandler(Exception e, params object[] values) { Record(e, values); }
		internal static void LogStateError(Exception e, params object[] values) { Record(e, values); }
		internal static void LogSetterError(Exception e, params object[] values) { Record(e, values); }
		internal static void LogError3Args(Exception e, params object[] values) { Record(e, values); }
		internal static void LogStaticError(Exception e, params object[] values) { Record(e, values); }
		internal static void ReportErrorLocals(Exception e, params object[] values) { Record(e, values); }
		internal static void ReportError11(Exception e, params object[] values) { Record(e, values); }
		internal static void ReportError3(Exception e, params object[] values) { Record(e, values); }
		internal static void ReportException(Exception e, params object[] values) { Record(e, values); }
		internal static void LogGetterError(Exception e, params object[] values) { Record(e, values); }
		internal static void LogRunError(Exception e, params object[] values) { Record(e, values); }
		internal static void LogMouseError(Exception e, params object[] values) { Record(e, values); }
		internal static void ReportWithSixValues(Exception e, params object[] values) { Record(e, values); }
		internal static void ReportWithFiveValues(Exception e, params object[] values) { Record(e, values); }
		internal static void ReportWithSevenValues(Exception e, params object[] values) { Record(e, values); }
		internal static void ReportWithFourValues(Exception e, params object[] values) { Record(e, values); }
		internal static void LogDecryptError(Exception e, params object[] values) { Record(e, values); }
		internal static void LogErrorWithLocal(Exception e, params object[] values) { Record(e, values); }
		internal static void LogErrorWithValues(Exception e, params object[] values) { Record(e, values); }
		internal static void LogDoWorkError(Exception e, params object[] values) { Record(e, values); }
		internal static void LogCompletedError(Exception e, params object[] values) { Record(e, values); }
		internal static void LogCultureError(Exception e, params object[] values) { Record(e, values); }
		internal static void LogError10Args(Exception e, params object[] values) { Record(e, values); }
		internal static void LogError8Args(Exception e, params object[] values) { Record(e, values); }
		internal static void LogError6Args(Exception e, params object[] values) { Record(e, values); }
		internal static void LogError4Args(Exception e, params object[] values) { Record(e, values); }
	}
	public sealed class ExportRequest : EventArgs
	{
		public Exception Exception { get; set; }
		public bool Handled { get; set; }
		public bool ExitApplication { get; set; }
		public string Document { get; set; }
		public string DefaultFileName { get; set; }
		public string DefaultDirectory { get; set; }
	}
}
