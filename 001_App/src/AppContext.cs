using System;
using System.Xml.Serialization;
using SimpleFramework.Classes.Settings;

namespace App
{
	// The program's settings: ApplicationSettings saved to the program's settings file.
	[Serializable]
	public partial class AppContext : ApplicationSettings
	{
		// Where the error report is sent (ErrorReporter.ReportAddress): the report receiver on this machine.
		[XmlAttribute("ReportAddress")]
		public string ReportAddress { get; set; } = "http://127.0.0.1:8765/report/";
	}
}
