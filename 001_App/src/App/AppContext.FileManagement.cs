using System.Xml.Serialization;
using SimpleFramework.Classes.Settings;

namespace App
{
	// The settings of the backstage Open page's Settings tab.
	public partial class AppContext
	{
		FileManagementSettings fFileManagementSettings = new FileManagementSettings();
		[XmlElement("FileManagement")]
		public FileManagementSettings FileManagementSettings {
			get { return fFileManagementSettings; }
			set { fFileManagementSettings = value ?? new FileManagementSettings(); }
		}
	}
}
