using System.Globalization;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings {
	// The names under which the Options page and the file list read these settings.
	public abstract partial class ApplicationSettings {
		[XmlIgnore]
		public ApplicationThemeSettings Appearance {
			get { return ApplicationTheme; }
			set { ApplicationTheme = value; }
		}
		[XmlIgnore]
		public string Language {
			get { return UICulture; }
			set { UICulture = value; }
		}
		[XmlIgnore]
		public CultureInfo Culture {
			get { return UICultureInfo; }
		}
		[XmlIgnore]
		public bool TouchUIMode {
			get { return TouchUI; }
			set { TouchUI = value; }
		}
		[XmlIgnore]
		public bool AutoSave {
			get { return UseAutosave; }
			set { UseAutosave = value; }
		}
		[XmlIgnore]
		public double AutoSaveInterval {
			get { return AutosaveInterval; }
			set { AutosaveInterval = value; }
		}
		public void Assign(ApplicationSettings settings) {
			LoadInternal(settings);
		}
	}
	public sealed partial class ApplicationThemeSettings {
		[XmlIgnore]
		public string SkinName {
			get { return Name; }
			set { Name = value; }
		}
		[XmlIgnore]
		public System.Drawing.Color MaskColor {
			get { return SkinMaskColor; }
			set { SkinMaskColor = value; }
		}
		[XmlIgnore]
		public System.Drawing.Color MaskColor2 {
			get { return SkinMaskColor2; }
			set { SkinMaskColor2 = value; }
		}
	}
}
