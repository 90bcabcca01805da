namespace App
{
	// Until part A brings CalendarRights.cs (the ExportPanel) into the build: the shape the shell's error handler uses.
	// Deleted when that file compiles.
	public class ExportPanel : DevExpress.XtraEditors.XtraUserControl
	{
		internal ExportPanel(ExportRequest e) { }
		internal System.Tuple<string, string> GetPathPair() { return null; }
	}
}
