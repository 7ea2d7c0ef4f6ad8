-- Schema of the ApplicationDatabase template (Properties.Resources.ApplicationDatabase).
-- VirtualBuilderApplication.Load writes the template to %APPDATA%\EvleRia\4D VirtualBuilder\ApplicationDatabase.db
-- on first start; SettingsProvider ("ApplicationSettings") reads it with
--   select Key "Key", Value "Value" from ApplicationSettings;
-- and writes each setting with Update(..., {Value}, "ApplicationSettings.Key = \"...\"") or else Insert(..., {Key, Value}).
-- The table ships empty: the code stores every default itself on the first Save.
-- Regenerate the .db with make_databases.py.

CREATE TABLE ApplicationSettings (
    Key   TEXT,
    Value TEXT
);
