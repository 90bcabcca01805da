namespace App
{
    // The active document as the window title shows it.
    public sealed class ShellDocument
    {
        public ShellDocument(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
        public bool HasPrefix { get { return !string.IsNullOrEmpty(Prefix); } }
        public bool HasSuffix { get { return !string.IsNullOrEmpty(Suffix); } }
    }
}
