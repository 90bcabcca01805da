using System;
using SimpleFramework.Classes.Settings;

namespace App
{
	// The program's settings: ApplicationSettings saved to the program's settings file.
	[Serializable]
	public partial class AppContext : ApplicationSettings
	{
	}
}
