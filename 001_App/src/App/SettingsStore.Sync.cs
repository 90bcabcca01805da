namespace App {
    internal sealed partial class SettingsStore {
        // Reads the values again from the backend: the caller's name for Reload.
        internal void Synchronize() {
            this.Reload();
        }
    }
}
