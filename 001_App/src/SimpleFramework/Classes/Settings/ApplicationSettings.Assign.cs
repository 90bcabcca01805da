namespace SimpleFramework.Classes.Settings {
	public abstract partial class ApplicationSettings {
		public void Assign(ApplicationSettings settings) {
			LoadInternal(settings);
		}
	}
}
