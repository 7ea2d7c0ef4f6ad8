using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace ZennoRen
{
    /// <summary>
    /// A SQLite database held in memory: loaded from a file, changed in memory and written back to
    /// a file with SaveToFile. Values go in as parameters; where-clauses are used as the callers
    /// give them.
    /// </summary>
    public class SQLiteDatabase
    {
        private SqliteConnection _connection;

        public SQLiteDatabase()
        {
            _connection = OpenInMemory();
        }

        private static SqliteConnection OpenInMemory()
        {
            SqliteConnection connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Replaces the data in memory by the database in the file. The file is not kept open, so
        /// the caller may delete it afterwards.
        /// </summary>
        public void LoadFromFileToInMemory(string path)
        {
            SqliteConnection memory = OpenInMemory();
            using (SqliteConnection file = new SqliteConnection(FileConnectionString(path, SqliteOpenMode.ReadOnly)))
            {
                file.Open();
                file.BackupDatabase(memory);
            }
            _connection.Dispose();
            _connection = memory;
        }

        /// <summary>
        /// Writes the data in memory to the file, replacing what the file held.
        /// </summary>
        public void SaveToFile(string path)
        {
            using (SqliteConnection file = new SqliteConnection(FileConnectionString(path, SqliteOpenMode.ReadWriteCreate)))
            {
                file.Open();
                _connection.BackupDatabase(file);
            }
        }

        private static string FileConnectionString(string path, SqliteOpenMode mode)
        {
            return new SqliteConnectionStringBuilder { DataSource = path, Mode = mode, Pooling = false }.ToString();
        }

        public DataTable GetDataTable(string sql)
        {
            DataTable table = new DataTable();
            using (SqliteCommand command = new SqliteCommand(sql, _connection))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                    table.Columns.Add(new DataColumn(reader.GetName(i), typeof(object)));
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
            }
            return table;
        }

        /// <summary>
        /// Inserts one row; false when it could not be inserted.
        /// </summary>
        public bool Insert(string tableName, Dictionary<string, string> data)
        {
            List<string> columns = data.Keys.ToList();
            string sql = "insert into " + tableName + " (" + string.Join(", ", columns.Select(Quote)) + ") values ("
                + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ");";
            return Execute(sql, columns.Select(c => data[c])) > 0;
        }

        /// <summary>
        /// Updates the rows the where-clause selects; false when no row matched, so the caller can
        /// insert instead.
        /// </summary>
        public bool Update(string tableName, Dictionary<string, string> data, string where)
        {
            List<string> columns = data.Keys.ToList();
            string sql = "update " + tableName + " set " + string.Join(", ", columns.Select((c, i) => Quote(c) + " = @p" + i))
                + " where " + where + ";";
            return Execute(sql, columns.Select(c => data[c])) > 0;
        }

        /// <summary>
        /// Deletes the rows the where-clause selects; false when none was deleted.
        /// </summary>
        public bool Delete(string tableName, string where)
        {
            return Execute("delete from " + tableName + " where " + where + ";", Enumerable.Empty<string>()) > 0;
        }

        private int Execute(string sql, IEnumerable<string> values)
        {
            try
            {
                using (SqliteCommand command = new SqliteCommand(sql, _connection))
                {
                    int i = 0;
                    foreach (string value in values)
                        command.Parameters.AddWithValue("@p" + i++, (object)value ?? DBNull.Value);
                    return command.ExecuteNonQuery();
                }
            }
            catch (SqliteException)
            {
                return 0;
            }
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
