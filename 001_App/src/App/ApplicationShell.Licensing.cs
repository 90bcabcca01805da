using System.Resources;

namespace App
{
	public abstract partial class ApplicationShell
	{
		// Display names of the licence client's check results (EntryType), and the usage query fragments it sends.
		internal static readonly ResourceManager EnumResources = new ResourceManager("App.Resources.EntryTypes", typeof(ApplicationShell).Assembly);
		internal static readonly ResourceManager QueryResources = new ResourceManager("App.Resources.LicenseQuery", typeof(ApplicationShell).Assembly);
	}
}
