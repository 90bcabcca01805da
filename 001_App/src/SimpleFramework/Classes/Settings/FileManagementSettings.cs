using System;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings
{
	// The Settings tab's navigation pane width, kept between runs.
	[Serializable]
	public sealed class FileManagementSettings
	{
		[XmlAttribute("NavigationPaneWidth")]
		public int NavigationPaneWidth { get; set; }
	}
}
