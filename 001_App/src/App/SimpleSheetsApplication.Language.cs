using System.Resources;

namespace App
{
    public partial class SimpleSheetsApplication
    {
        static readonly LanguageStrings currentLanguage = new LanguageStrings(ResourceManager);

        // The texts of the current UI language, by key.
        public static LanguageStrings CurrentLanguage
        {
            get { return currentLanguage; }
        }
    }

    public sealed class LanguageStrings
    {
        readonly ResourceManager resources;

        public LanguageStrings(ResourceManager resources)
        {
            this.resources = resources;
        }

        public string this[string key]
        {
            get { return resources.GetString(key); }
        }
    }
}
