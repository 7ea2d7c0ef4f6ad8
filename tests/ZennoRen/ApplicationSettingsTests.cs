/*
 * Each test copies the embedded ApplicationDatabase template to its own temporary file and loads
 * that file into an in-memory SQLiteDatabase. A SettingsProvider over the ApplicationSettings
 * table then reads and changes settings. A change reaches the file only after Save and then
 * SaveToFile, which is why the reload tests call both. The tests also call the database's Insert,
 * Update and Delete directly to check their true or false results and how they store quotes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using ZennoRen;

namespace Backend.Tests.ZennoRen
{
    /// <summary>
    /// Application settings as VirtualBuilderApplication keeps them: a SettingsProvider over the
    /// ApplicationSettings table of a SQLiteDatabase loaded from the ApplicationDatabase template.
    /// </summary>
    public class ApplicationSettingsTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives a GUID of 32 plain hex digits, so each test instance gets its own
        /// file and parallel tests never share one.
        /// </summary>
        private readonly string _path = Path.Combine(Path.GetTempPath(), "settings_" + Guid.NewGuid().ToString("N") + ".db");

        public ApplicationSettingsTests()
        {
            // xUnit builds a new instance for each test, so every test starts from a fresh copy of
            // the template.
            File.WriteAllBytes(_path, global::ZennoRen.Properties.Resources.ApplicationDatabase);
        }

        public void Dispose()
        {
            // File.Delete does not throw when the file is already gone, which matters after the
            // test that deletes it itself.
            File.Delete(_path);
        }

        /// <summary>
        /// The file is read into memory once, so later changes to the file do not reach this
        /// database; the out parameter lets callers save or query it.
        /// </summary>
        private SettingsProvider LoadSettings(out SQLiteDatabase database)
        {
            database = new SQLiteDatabase();
            database.LoadFromFileToInMemory(_path);
            SettingsProvider settings = new SettingsProvider(database, "ApplicationSettings");
            settings.Load();
            return settings;
        }

        [Fact]
        public void DefaultIsStoredAndChangeIsReadBackAfterLoadingTheFileAgain()
        {
            SQLiteDatabase database;
            SettingsProvider settings = LoadSettings(out database);
            // The default is asked for here and expected back, and the reload below passes a
            // different default to show that "English" was stored.
            Assert.Equal("English", settings.GetSetting("DefaultLanguage", "English"));
            settings.SetSetting("DateTimeFormatString", "d");
            settings.Save();
            // Save only changes the in-memory database; without SaveToFile the reload from the
            // file would not see "d".
            database.SaveToFile(_path);

            SettingsProvider reloaded = LoadSettings(out database);
            Assert.Equal("English", reloaded.GetSetting("DefaultLanguage", "Deutsch"));
            Assert.Equal("d", reloaded.GetSetting("DateTimeFormatString", "G"));
        }

        [Fact]
        public void SavingAgainUpdatesTheRowInsteadOfAddingOne()
        {
            SQLiteDatabase database;
            SettingsProvider settings = LoadSettings(out database);
            settings.SetSetting("PrimaveraUser", "first");
            settings.Save();
            settings.SetSetting("PrimaveraUser", "second");
            settings.Save();

            // One row holding "second" shows that the second Save updated the existing row instead
            // of adding one.
            var rows = database.GetDataTable("select Value from ApplicationSettings where Key = 'PrimaveraUser';").Rows;
            Assert.Single(rows);
            Assert.Equal("second", rows[0][0]);
        }

        [Fact]
        public void UpdateThatMatchesNoRowReturnsFalseAndValuesKeepTheirQuotes()
        {
            SQLiteDatabase database;
            LoadSettings(out database);
            // The value mixes single and double quotes, and the read-back below expects it
            // unchanged.
            var value = new Dictionary<string, string> { { "Value", "it's \"quoted\"" } };
            // Update and Delete return false when their where clause matches no row.
            Assert.False(database.Update("ApplicationSettings", value, "ApplicationSettings.Key = \"none\""));
            Assert.False(database.Delete("ApplicationSettings", "ApplicationSettings.Key = \"none\""));

            Assert.True(database.Insert("ApplicationSettings", new Dictionary<string, string> { { "Key", "k" }, { "Value", "v" } }));
            Assert.True(database.Update("ApplicationSettings", value, "ApplicationSettings.Key = \"k\""));
            Assert.Equal("it's \"quoted\"", database.GetDataTable("select Value from ApplicationSettings;").Rows[0]["Value"]);
            Assert.True(database.Delete("ApplicationSettings", "ApplicationSettings.Key = \"k\""));
            // Insert into a table that does not exist returns false instead of throwing.
            Assert.False(database.Insert("NoSuchTable", new Dictionary<string, string> { { "Key", "k" } }));
        }

        [Fact]
        public void LoadedFileCanBeDeletedAndAMissingFileIsAnError()
        {
            SQLiteDatabase database;
            LoadSettings(out database);
            // Deleting works while the database is in use because its data is held in memory.
            File.Delete(_path);
            Assert.False(File.Exists(_path));
            Assert.ThrowsAny<Exception>(() => database.LoadFromFileToInMemory(_path));
        }
    }
}
