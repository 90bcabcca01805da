using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings {
	// The main window's placement, written when it closes.
	[Serializable()]
	public sealed class ApplicationFormSettings {
		[XmlAttribute("Left")]
		public int Left { get; set; }
		[XmlAttribute("Top")]
		public int Top { get; set; }
		[XmlAttribute("Width")]
		public int Width { get; set; }
		[XmlAttribute("Height")]
		public int Height { get; set; }
		[XmlAttribute("WindowState")]
		public FormWindowState WindowState { get; set; }
	}
}
