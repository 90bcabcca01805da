using System.Drawing;

namespace App
{
    // The shell constructor's arguments, handed to the start tasks it runs (the compiler's closure class).
    internal sealed class StartupArguments
    {
        public Image SplashScreenImage;
        public string CompanyName;
        public string ProductName;
        public bool ShowSplashMessages;
        public string ProductVersion;
        public string ProductRevision;
        public string KeyValueSeparator;
        public string KeyPairSeparator;
        public ApplicationShell shell;

        // Writes the product name and version on the splash image.
        internal void GenerateCustomSplashScreen()
        {
            if (!ShowSplashMessages)
                return;
            lock (SplashScreenImage)
            {
                using (Graphics graphics = Graphics.FromImage(SplashScreenImage))
                using (Font titleFont = new Font(ResourceStrings.DecodeChunk(63497), 20f, FontStyle.Bold))
                using (Font versionFont = new Font(ResourceStrings.DecodeChunk(63497), 9f))
                {
                    graphics.DrawString(ProductName, titleFont, Brushes.White, 24f, 24f);
                    graphics.DrawString(ProductVersion + "." + ProductRevision, versionFont, Brushes.White, 28f, 64f);
                    graphics.DrawString(CompanyName, versionFont, Brushes.White, 28f, SplashScreenImage.Height - 32f);
                }
            }
        }

        // The licence client (the licensing part: AuthenticatedWebClient with KeyValueSeparator and
        // KeyPairSeparator as its field separator and user-name field) is created here and logs this
        // computer's usage.
        internal void LogComputerUsage()
        {
            BinaryRecordWriter.StartLicensing(ProductName, System.IO.Path.Combine(shell.UserDataFolder, ProductName + ".lic"), KeyValueSeparator, KeyPairSeparator);
        }
    }
}
