/*
 * An in-memory cache of string settings backed by a database table with Key and Value columns.
 * Load merges table rows into the cache, GetSetting reads from the cache only, and Save writes
 * every cached entry back, updating existing rows and inserting those the update does not report
 * as done. The Load and Save overloads that take a database also replace the stored one for all
 * later calls.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace ZennoRen
{
    public class SettingsProvider
    {
        private Dictionary<string, string> _cache;
        private SQLiteDatabase _database;
        private string _tableName;

        public SettingsProvider(SQLiteDatabase database, string tableName)
        {
            _cache = new Dictionary<string, string>();
            _database = database;
            _tableName = tableName;
        }

        public string GetSetting(string key, string defaultValue)
        {
            // A missing key caches the default so Save persists it; later calls for the same key
            // return that stored value even if they pass a different default.
            if (_cache.ContainsKey(key))
                return _cache[key];
            else
            {
                SetSetting(key, defaultValue);
                return defaultValue;
            }
        }
        public void SetSetting(string key, string value)
        {
            _cache[key] = value;
        }

        public void Load()
        {
            // in order to have backwards compatibility with 'data' and 'key' fields we assign each field to the appropriate value
            DataTable dt;
            string query = "select Key \"Key\", Value \"Value\" from " + _tableName + ";";
            dt = _database.GetDataTable(query);
            foreach (DataRow dr in dt.Rows)
            {
                // Entries already in the cache win over database rows, so values set before Load
                // survive it; among duplicate keys in the table, the first row read is kept.
                if (!_cache.ContainsKey(dr["Key"].ToString()))
                    _cache.Add(dr["Key"].ToString(), dr["Value"].ToString());
            }
        }
        public void Load(SQLiteDatabase database)
        {
            _database = database;
            Load();
        }
        public void Save()
        {
            foreach (KeyValuePair<string, string> kvp in _cache)
            {
                // Inserts only when the update returns false.
                if (!update(kvp))
                    insert(kvp);
            }
        }
        public void Save(SQLiteDatabase database)
        {
            _database = database;
            Save();
        }

        private bool insert(KeyValuePair<string, string> kvp)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();

            fields.Add("Key", kvp.Key.ToString());
            fields.Add("Value", kvp.Value.ToString());

            return _database.Insert(_tableName, fields);
        }
        private bool update(KeyValuePair<string, string> kvp)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();

            fields.Add("Value", kvp.Value.ToString());

            // The key sits in a double-quoted literal with inner quotes doubled, so a"b becomes
            // "a""b"; the condition is qualified with the table name.
            return _database.Update(_tableName, fields, String.Format(_tableName + ".Key = \"{0}\"", kvp.Key.ToString().Replace("\"", "\"\"")));
        }

        public HashSet<string> GetKeys()
        {
            HashSet<string> keys = new HashSet<string>();

            // Copies the keys into a new set, so changes the caller makes to it leave the cache
            // untouched.
            foreach (string key in _cache.Keys)
            {
                keys.Add(key);
            }

            return keys;
        }
    }
}
