/*
 * The test loads an in-memory copy of the settings database, injects it into
 * VirtualBuilderApplication, and then reads translations from Languages.xml. Choosing a language
 * is checked against the languages the file lists.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;
using ZennoRen;

namespace Backend.Tests.ZennoRen
{
    /// <summary>
    /// Translations from Resources/Languages.xml beside the plug-in, with the language taken from
    /// the application settings as Load joins them.
    /// </summary>
    public class LanguageManagerTests
    {
        /// <summary>
        /// Languages.xml is expected in a Resources folder under the test run's base directory.
        /// </summary>
        private static readonly string LanguagesFile = Path.Combine(AppContext.BaseDirectory, "Resources", "Languages.xml");

        [Fact]
        public void EnglishTextsComeFromTheFileAndAMissingKeyComesBackAsItself()
        {
            SQLiteDatabase database = new SQLiteDatabase();
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, global::ZennoRen.Properties.Resources.ApplicationDatabase);
            database.LoadFromFileToInMemory(path);
            // The temporary file can be deleted at once because its data is now in memory.
            File.Delete(path);
            SettingsProvider settings = new SettingsProvider(database, "ApplicationSettings");
            // This sets the private static provider by reflection, so the manager reads and writes
            // the language through these settings.
            typeof(VirtualBuilderApplication).GetField("_settingsProvider", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, settings);

            LanguageManager manager = new LanguageManager();
            manager.LoadFromFile(LanguagesFile);
            manager.Language = "Klingon";
            // A language the file does not list leaves Language null.
            Assert.Null(manager.Language);
            manager.Language = "English";

            // Choosing English also stores it as the DefaultLanguage setting.
            Assert.Equal("English", settings.GetSetting("DefaultLanguage", "none"));
            Assert.Equal("Upgrade complete.", manager.GetString("Upgrade complete."));
            Assert.True(manager.StringsForKeys["Milestone"].TranslationsForLanguages.ContainsKey("English"));
            // A key that is not in the file is returned unchanged.
            Assert.Equal("no such key", manager.GetString("no such key"));
        }
    }
}
