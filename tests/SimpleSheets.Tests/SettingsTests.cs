using System.IO;
using System.Linq;
using App;
using SimpleFramework.Classes.Settings;
using Xunit;

namespace SimpleSheets.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsSavedToTheirFileComeBackWithTheTableDefaults()
        {
            string path = Path.GetTempFileName();
            var saved = new AppContext { FilePath = path };
            saved.UICulture = "de-DE";
            saved.TouchUI = true;
            saved.AutosaveInterval = 0;
            saved.ApplicationTheme.Name = "Black";
            saved.ApplicationForm.Width = 800;
            saved.Save();

            var loaded = new AppContext { FilePath = path };
            loaded.Load();
            Assert.Equal("de-DE", loaded.UICultureInfo.Name);
            Assert.True(loaded.TouchUI);
            Assert.Equal(10, loaded.AutosaveInterval);
            Assert.Equal("Black", loaded.ApplicationTheme.Name);
            Assert.Equal(800, loaded.ApplicationForm.Width);
            Assert.Equal(path, loaded.FilePath);
            Assert.Equal(new[] { "en-US", "de-DE", "es-ES", "ru-RU", "fr-FR", "ja-JP" }, ApplicationSettings.SupportedCultures.Keys.Select(c => c.Name));
        }

        [Fact]
        public void ADamagedSettingsFileLeavesTheDefaults()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<Settings UICulture=");
            var settings = new AppContext { FilePath = path };
            settings.Load();
            Assert.Equal("en-US", settings.UICultureInfo.Name);
            Assert.Equal("Office 2019 Colorful", settings.ApplicationTheme.Name);
            Assert.Equal(DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019, settings.ApplicationTheme.RibbonControlStyle);
        }
    }
}
