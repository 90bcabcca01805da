using System;
using System.Windows.Forms;
namespace App
{
	// The start of SimpleSheets.
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.ThreadException += ErrorReporter.HandleThreadException;
			AppDomain.CurrentDomain.UnhandledException += ErrorReporter.HandleUnhandledException;
			new SimpleSheetsApplication().Run(args);
		}
	}
}
