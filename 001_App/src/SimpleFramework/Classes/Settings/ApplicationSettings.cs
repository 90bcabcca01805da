/*
 * Keeps user-level application settings that round-trip through XmlSerializer. They are stored
 * either as an XML file at FilePath or as the default string value of a registry key under the
 * current user, and StoreToRegistry chooses which. Load deserializes a new instance of the runtime
 * type, gives it this instance's storage location, then LoadInternal copies its state into this
 * instance between the BeforeLoadSettings and SettingsLoaded events. Save raises
 * BeforeSaveSettings, normalizes workspace settings, serializes without namespace declarations and
 * raises SettingsSaved only when writing succeeded. Storage errors in either direction are
 * swallowed.
 */
using System;
using System.Xml.Serialization;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;

namespace SimpleFramework.Classes.Settings {
	[Serializable()]
	[XmlRoot("Settings")]
	public abstract partial class ApplicationSettings {
		public event EventHandler BeforeSaveSettings;
		public event EventHandler SettingsSaved;
		public event EventHandler BeforeLoadSettings;
		public event EventHandler SettingsLoaded;
		/// <summary>
		/// Lazily built cache mapping cultures to display names, filled on the first read of
		/// SupportedCultures and reused after that.
		/// </summary>
		private static Dictionary<CultureInfo, string> fSupportedCultures;
		[XmlIgnore]
		public static Dictionary<CultureInfo, string> SupportedCultures {
			get {
				if(fSupportedCultures == null) {
					fSupportedCultures = new Dictionary<CultureInfo, string>();
					// Each call passes a name to compare with the current UI culture, a culture
					// name to construct otherwise, and a display name; UICultureInfo falls back to
					// the first enumerated key.
					AddSupportedCulture(App.ResourceStrings.DecodeChunk(73787), App.ResourceStrings.DecodeChunk(73807), App.ResourceStrings.DecodeChunk(73792));
					AddSupportedCulture(App.ResourceStrings.DecodeChunk(73818), App.ResourceStrings.DecodeChunk(73838), App.ResourceStrings.DecodeChunk(73823));
					AddSupportedCulture(App.ResourceStrings.DecodeChunk(73849), App.ResourceStrings.DecodeChunk(73869), App.ResourceStrings.DecodeChunk(73854));
					AddSupportedCulture(App.ResourceStrings.DecodeChunk(73880), App.ResourceStrings.DecodeChunk(73900), App.ResourceStrings.DecodeChunk(73885));
					AddSupportedCulture(App.ResourceStrings.DecodeChunk(73911), App.ResourceStrings.DecodeChunk(73933), App.ResourceStrings.DecodeChunk(73916));
					AddSupportedCulture(App.ResourceStrings.DecodeChunk(73944), App.ResourceStrings.DecodeChunk(73964), App.ResourceStrings.DecodeChunk(73949));
				}
				return fSupportedCultures;
			}
		}
		/// <summary>
		/// When the current UI culture is specific and its name equals currentCultureName, that
		/// same CultureInfo instance becomes the key; otherwise a new CultureInfo is built from
		/// cultureName. Indexer assignment means a repeated culture overwrites the earlier display
		/// name instead of throwing.
		/// </summary>
		static void AddSupportedCulture(string currentCultureName, string cultureName, string displayName) {
			var currentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
			if(!currentCulture.IsNeutralCulture && currentCulture.Name == currentCultureName) {
				fSupportedCultures[currentCulture] = displayName;
			}
			else {
				fSupportedCultures[new CultureInfo(cultureName)] = displayName;
			}
		}
		bool fStoreToRegistry = false;
		[XmlIgnore]
		public bool StoreToRegistry {
			get { return fStoreToRegistry; }
			set { fStoreToRegistry = value; }
		}
		string fRegistryPath;
		[XmlIgnore]
		public string RegistryPath {
			get { return fRegistryPath; }
			set { fRegistryPath = value; }
		}
		string fFilePath;
		[XmlIgnore]
		public string FilePath {
			get { return fFilePath; }
			set { fFilePath = value; }
		}
		string fUICulture;
		[XmlAttribute("UICulture")]
		public string UICulture {
			get { return fUICulture; }
			set { fUICulture = value; }
		}
		[XmlIgnore]
		public CultureInfo UICultureInfo {
			// The lookup replaces the installed culture with null when no supported culture's name
			// matches UICulture, which includes a null UICulture. In that case the first supported
			// culture is used and its name written back to UICulture, so reading this property can
			// change the serialized state. The catch guards only the lookup; First throws on an
			// empty dictionary.
			get { 
				var cult = CultureInfo.InstalledUICulture;
				try {
					cult = ApplicationSettings.SupportedCultures.Keys.FirstOrDefault(c => c.Name == this.UICulture);
				}
				catch { }
				if(cult == null) {
					cult = ApplicationSettings.SupportedCultures.Keys.First();
					this.UICulture = cult.Name;
				}
				return cult; 
			}
		}
		bool fTouchUI;
		[XmlAttribute("TouchUI")]
		public bool TouchUI {
			get { return fTouchUI; }
			set { fTouchUI = value; }
		}
		bool fUseAutosave;
		[XmlAttribute("UseAutosave")]
		public bool UseAutosave {
			get { return fUseAutosave; }
			set { fUseAutosave = value; }
		}
		double fAutosaveInterval;
		[XmlAttribute("AutosaveInterval")]
		public double AutosaveInterval {
			get { return fAutosaveInterval; }
			// Zero or negative values, including ones read from XML, become 10 minutes; for
			// example -5 stores 10.
			set { 
				if(value > 0) fAutosaveInterval = value;
				else fAutosaveInterval = new TimeSpan(0, 10, 0).TotalMinutes;
			}
		}
		/// <summary>
		/// Converts minutes to a TimeSpan, so 2.5 gives 00:02:30. The non-positive branch is
		/// reached only while the field still holds its default 0, and it also stores 10 minutes as
		/// a side effect.
		/// </summary>
		public TimeSpan AutosaveIntervalTimeSpan {
			get { 
				var ret = new TimeSpan(0, 10, 0);
				if(AutosaveInterval <= 0) {
					AutosaveInterval = ret.TotalMinutes;
				}
				else {
					ret = TimeSpan.FromMinutes(AutosaveInterval);
				}
				return ret;
			}
		}
		ApplicationThemeSettings fApplicationTheme;
		[XmlElement("ApplicationTheme")]
		public ApplicationThemeSettings ApplicationTheme {
			get { return fApplicationTheme; }
			// A null assignment is replaced by a default instance, as in the two sections below,
			// so callers need no null checks.
			set {
				fApplicationTheme = value;
				if(fApplicationTheme == null) fApplicationTheme = new ApplicationThemeSettings();
			}
		}
		ApplicationFormSettings fApplicationForm;
		[XmlElement("ApplicationForm")]
		public ApplicationFormSettings ApplicationForm {
			get { return fApplicationForm; }
			set {
				fApplicationForm = value;
				if(fApplicationForm == null) fApplicationForm = new ApplicationFormSettings();
			}
		}
		WorkspaceManagementSettings fWorkspaceManagement;
		[XmlElement("WorkspaceManagement")]
		public WorkspaceManagementSettings WorkspaceManagement {
			get { return fWorkspaceManagement; }
			set {
				fWorkspaceManagement = value;
				if(fWorkspaceManagement == null) fWorkspaceManagement = new WorkspaceManagementSettings();
			}
		}
		public ApplicationSettings() {
			fStoreToRegistry = false;
			fApplicationTheme = new ApplicationThemeSettings();
			fApplicationForm = new ApplicationFormSettings();
			fWorkspaceManagement = new WorkspaceManagementSettings();
		}
		public void Load() {
			ApplicationSettings settings = null;
			try {
				// Using the runtime type lets derived classes serialize their own members. The
				// XmlIgnore'd storage properties are absent from the XML.
				XmlSerializer serializer = new XmlSerializer(this.GetType());
				if(StoreToRegistry) {
					using Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryPath);
					// A missing key or missing default value leaves settings null.
					string serializedSettingString =
						key == null
						? null
						: (string)key.GetValue(String.Empty, null);
					if(serializedSettingString != null) {
						using(var reader = new System.IO.StringReader(serializedSettingString)) {
							settings = (ApplicationSettings)serializer.Deserialize(reader);
						}
					}
				}
				else {
					// OpenOrCreate creates an empty file when the path does not exist;
					// deserializing it throws, and the catch keeps the current values.
					using(var fileStream = 
						new System.IO.FileStream(
							FilePath, 
							System.IO.FileMode.OpenOrCreate)
					) {
						settings = (ApplicationSettings)serializer.Deserialize(fileStream);
					}
				}
				// Gives the loaded instance the same storage location as this one before its state
				// is copied in.
				settings.RegistryPath = this.RegistryPath;
				settings.FilePath = this.FilePath;
				settings.StoreToRegistry = this.StoreToRegistry;
				LoadInternal(settings);
			} 
			catch { }
			// Runs on both the success and the failure path.
			WorkspaceManagement.Normalize(null);
		}
		public void Save() {
			// Copying the delegate to a local avoids a race with unsubscription between the null
			// check and the call.
			var beforeSaveSettings = BeforeSaveSettings;
			if(beforeSaveSettings != null) beforeSaveSettings(this, EventArgs.Empty);
			WorkspaceManagement.Normalize(null);
			try {
				XmlSerializer serializer = new XmlSerializer(this.GetType());
				if(StoreToRegistry) {
					using(var ms = new System.IO.StringWriter()) {
						var ns = new XmlSerializerNamespaces();
						// Mapping the empty prefix to the empty namespace stops the serializer
						// from adding its default xsi and xsd declarations to the root.
						ns.Add(string.Empty, string.Empty);
						serializer.Serialize(ms, this, ns);
						// CreateSubKey also opens an existing key, so each save overwrites the
						// default value.
						using var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryPath);
						if(key != null) {
							key.SetValue(
								String.Empty,
								ms.ToString(),
								Microsoft.Win32.RegistryValueKind.String);
						}
					}
				}
				else {
					// The whole document is serialized into memory before the file is touched, and
					// WriteAllBytes then replaces any existing content.
					using(var memoryStream = new System.IO.MemoryStream()) {
						var ns = new XmlSerializerNamespaces();
						ns.Add(string.Empty, string.Empty);
						serializer.Serialize(memoryStream, this, ns);
						System.IO.File.WriteAllBytes(FilePath, memoryStream.ToArray());
					}
				}
			}
			catch { return; }
			// Reached only when serialization and writing did not throw.
			var settingsSaved = SettingsSaved;
			if(settingsSaved != null) settingsSaved(this, EventArgs.Empty);
		}
		/// <summary>
		/// Uses ObjectCopier with a null target, whereas LoadInternal passes this instance as the
		/// target.
		/// </summary>
		public ApplicationSettings Clone() {
			return (ApplicationSettings)ObjectCopier.Copy(this, null);
		}
		/// <summary>
		/// A null argument returns without raising either event. Otherwise both events fire even
		/// when the copy throws, because the catch sits between them.
		/// </summary>
		public void LoadInternal(ApplicationSettings settings) {
			if(settings == null) return;
			var beforeLoadSettings = BeforeLoadSettings;
			if(beforeLoadSettings != null) beforeLoadSettings(this, EventArgs.Empty);
			try {
				object val = ObjectCopier.Copy(settings, this);
			} 
			catch { }
			var settingsLoaded = SettingsLoaded;
			if(settingsLoaded != null) settingsLoaded(this, EventArgs.Empty);
		}
	}
}
