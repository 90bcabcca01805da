using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using SimpleFramework.Classes.Settings;

namespace App
{
    // What the About and Options pages read from the shell; the program's application class gives the values.
    public abstract partial class ApplicationShell
    {
        private static ResourceManager flagImages = new ResourceManager(typeof(ApplicationShell).Assembly.GetName().Name + ".Resources.Flags", typeof(ApplicationShell).Assembly);

        // The shell keeps them as AppIcon and CopyrightText.
        public Icon Icon { get { return AppIcon; } }
        public string Copyright { get { return CopyrightText; } }

        public virtual string ProductName { get { return Title; } }
        public virtual string WebsiteUrl { get { return null; } }
        public virtual string SupportAddress { get { return null; } }
        public virtual string Publisher { get { return CompanyName; } }
        public virtual string LicenseInfo { get { return null; } }
        public virtual AppOptions ExtraInfo { get { return null; } }
        public virtual bool IsAutoSaveAvailable { get { return false; } }

        // The languages the program offers, and their flag images by lower-case region code.
        public static Dictionary<CultureInfo, string> Languages { get { return ApplicationSettings.SupportedCultures; } }
        public static ResourceManager Images { get { return flagImages; } }

        // The Options page's Apply: its settings become the program's, take effect and are saved; a language change
        // gives the restart notice (null otherwise).
        public Tuple<string, string> ApplyOptions(PreferencesPanel panel)
        {
            Tuple<string, string> notice = panel.GetLocalizedPair();
            ApplySettings();
            Settings.Save();
            return notice;
        }

        // Makes the settings take effect in the running program: skin, ribbon style, touch mode, autosave timer.
        public void ApplySettings()
        {
            ApplicationThemeSettings theme = Settings.ApplicationTheme;
            if (UserLookAndFeel.Default.SkinName != theme.Name)
                UserLookAndFeel.Default.SetSkinStyle(theme.Name);
            if (UserLookAndFeel.Default.SkinMaskColor != theme.SkinMaskColor || UserLookAndFeel.Default.SkinMaskColor2 != theme.SkinMaskColor2)
                UserLookAndFeel.Default.SetSkinMaskColors(theme.SkinMaskColor, theme.SkinMaskColor2);
            WindowsFormsSettings.TouchUIMode = Settings.TouchUI ? TouchUIMode.True : TouchUIMode.False;
            if (ShellMainForm != null)
                ShellMainForm.Ribbon.RibbonStyle = theme.RibbonControlStyle;
            if (IdleTimer != null)
            {
                IdleTimer.Interval = TimeSpan.FromMinutes(Math.Max(1.0, Settings.AutosaveInterval)).TotalMilliseconds;
                IdleTimer.Enabled = IsAutoSaveAvailable && Settings.UseAutosave;
                IdleTimer.SynchronizingObject = MainForm;
            }
        }
    }
}
