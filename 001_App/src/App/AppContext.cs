using System;
using SimpleFramework.Classes.Settings;

namespace App
{
	// The program's settings: ApplicationSettings saved to the program's settings file.
	[Serializable]
	[System.Xml.Serialization.XmlRoot("Settings")]
	public partial class AppContext : ApplicationSettings
	{
	}
}
