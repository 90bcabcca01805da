namespace App {
    internal sealed partial class SettingsStore {
        // Reads the values again from the backend.
        internal void Synchronize() {
            this.Load();
        }
    }
}
