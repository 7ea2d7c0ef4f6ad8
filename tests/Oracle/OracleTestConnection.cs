/*
 * Gives driver code a connection whose dictionary queries are answered from rows registered in
 * memory. Answer stores each row under the text " FROM table ", with its key in the column named
 * by the empty string. prepareStatement wraps the SQL in a Statement that collects string and int
 * parameters. Its executeQuery returns, in registration order, each row whose table text occurs in
 * the SQL and whose key is among the parameters, and Rows serves them through next and the column
 * getters. The other overrides return the public fields or fixed values, so tests set the time
 * zones and the 1900 flag before handing the connection over.
 */
using System.Collections.Generic;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// A test double of the driver's connection: the session and database time zones, the zone table, and queries
    /// answered with the rows set up for a table the SQL reads and a value among the query's parameters (a column that
    /// a row does not set is NULL). It derives from the driver's base connection, so what it does not set up raises
    /// the base's unsupported-feature error (23).
    /// </summary>
    internal sealed class OracleTestConnection : oracle.jdbc.driver.OracleConnection
    {
        /// <summary>
        /// A list rather than a dictionary keeps registration order and allows several rows under
        /// the same table and key, as a type's attribute rows need.
        /// </summary>
        private readonly List<KeyValuePair<string, Dictionary<string, object>>> answers = new List<KeyValuePair<string, Dictionary<string, object>>>();

        /// <summary>
        /// One zone table per connection: every getTIMEZONETAB call returns this same instance.
        /// </summary>
        private readonly oracle.sql.TIMEZONETAB zoneTable = new oracle.sql.TIMEZONETAB();

        /// <summary>
        /// Null unless a test sets it, and returned as is.
        /// </summary>
        public string SessionTimeZone;

        public string DatabaseTimeZone = "+00:00";

        public bool Use1900AsYearForTime;

        /// <summary>
        /// A row (column values given in pairs) for queries of the table (SQL with " FROM table ") that have the key
        /// among their parameters.
        /// </summary>
        public OracleTestConnection Answer(string table, string key, params object[] columnsAndValues)
        {
            // The key lives in the row itself, under the empty-string column, so executeQuery can
            // read it back; a pair naming that column would replace the key.
            Dictionary<string, object> row = new Dictionary<string, object> { { "", key } };
            // Values come as name, value pairs; with an odd count the last i + 1 runs past the
            // array and throws.
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                row[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            }
            // The spaces keep a table name from matching a longer name that begins with it, but
            // they also require the SQL to have a space on both sides of the name.
            answers.Add(new KeyValuePair<string, Dictionary<string, object>>(" FROM " + table + " ", row));
            return this;
        }

        /// <summary>
        /// Each statement has its own parameter list but reads the connection's shared answers at
        /// execution, so rows added after preparing still count.
        /// </summary>
        public override java.sql.PreparedStatement prepareStatement(string sql) => new Statement(this, sql);

        public override short getVersionNumber() => 11202;

        public override string getSessionTimeZone() => SessionTimeZone;

        /// <summary>
        /// The double is its own physical connection, so code that goes to the physical connection
        /// stays on these overrides.
        /// </summary>
        public override oracle.jdbc.@internal.OracleConnection physicalConnectionWithin() => this;

        public override string getDatabaseTimeZone() => DatabaseTimeZone;

        public override oracle.sql.TIMEZONETAB getTIMEZONETAB() => zoneTable;

        public override bool getUse1900AsYearForTime() => Use1900AsYearForTime;

        public override string getUserName() => "TEST";

        /// <summary>
        /// commit throws a .NET NotSupportedException, not an SQLException.
        /// </summary>
        public override void commit() => throw new System.NotSupportedException();

        /// <summary>
        /// Closing does nothing, so the double stays usable after driver code closes it.
        /// </summary>
        public override void close()
        {
        }

        /// <summary>
        /// Records bound values and answers only executeQuery; the other members shown return fixed
        /// values or throw NotSupportedException.
        /// </summary>
        private sealed class Statement : java.sql.PreparedStatement
        {
            private readonly OracleTestConnection connection;

            private readonly string sql;

            /// <summary>
            /// Values are kept in call order and the index is ignored, so binding one index twice
            /// keeps both, and either can match a key.
            /// </summary>
            private readonly List<string> parameters = new List<string>();

            public Statement(OracleTestConnection connection, string sql)
            {
                this.connection = connection;
                this.sql = sql;
            }

            public bool execute(string sql) => throw new System.NotSupportedException();

            public java.sql.Connection getConnection() => connection;

            public int getQueryTimeout() => 0;

            public void closeOnCompletion() => throw new System.NotSupportedException();

            public bool isCloseOnCompletion() => false;

            public bool isWrapperFor(java.lang.Class iface) => throw new System.NotSupportedException();

            public object unwrap(java.lang.Class iface) => throw new System.NotSupportedException();

            public int executeUpdate() => throw new System.NotSupportedException();

            public void setNull(int parameterIndex, int sqlType) => throw new System.NotSupportedException();

            public void setNull(int parameterIndex, int sqlType, string typeName) => throw new System.NotSupportedException();

            public void setObject(int parameterIndex, object x) => throw new System.NotSupportedException();

            public void setObject(int parameterIndex, object x, int targetSqlType, int scaleOrLength) => throw new System.NotSupportedException();

            public void setNString(int parameterIndex, string value) => throw new System.NotSupportedException();

            public void setUnicodeStream(int parameterIndex, java.io.InputStream x, int length) => throw new System.NotSupportedException();

            public void setAsciiStream(int parameterIndex, java.io.InputStream x, long length) => throw new System.NotSupportedException();

            public void setBinaryStream(int parameterIndex, java.io.InputStream x) => throw new System.NotSupportedException();

            public void setBinaryStream(int parameterIndex, java.io.InputStream x, int length) => throw new System.NotSupportedException();

            public void setBinaryStream(int parameterIndex, java.io.InputStream x, long length) => throw new System.NotSupportedException();

            public void setCharacterStream(int parameterIndex, java.io.Reader reader) => throw new System.NotSupportedException();

            public void setCharacterStream(int parameterIndex, java.io.Reader reader, int length) => throw new System.NotSupportedException();

            public void setCharacterStream(int parameterIndex, java.io.Reader reader, long length) => throw new System.NotSupportedException();

            public void setNCharacterStream(int parameterIndex, java.io.Reader value) => throw new System.NotSupportedException();

            public void setNCharacterStream(int parameterIndex, java.io.Reader value, long length) => throw new System.NotSupportedException();

            /// <summary>
            /// Ints are kept as their decimal text, so a key given as a string matches an int
            /// parameter with the same digits.
            /// </summary>
            public void setInt(int parameterIndex, int x) => parameters.Add(x.ToString());

            public void setString(int parameterIndex, string x) => parameters.Add(x);

            public java.sql.ResultSet executeQuery()
            {
                List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
                foreach (KeyValuePair<string, Dictionary<string, object>> answer in connection.answers)
                {
                    // Both conditions must hold, and both comparisons are case-sensitive; a null
                    // parameter matches only a row whose key is null.
                    if (sql.Contains(answer.Key) && parameters.Contains((string)answer.Value[""]))
                    {
                        rows.Add(answer.Value);
                    }
                }
                // With no matching row the result is empty, and its first next returns false.
                return new Rows(rows);
            }

            public void close()
            {
            }

            public void Dispose()
            {
            }
        }

        private sealed class Rows : java.sql.ResultSet
        {
            private readonly List<Dictionary<string, object>> rows;

            /// <summary>
            /// Starts before the first row, so next must be called before any getter.
            /// </summary>
            private int index = -1;

            public Rows(List<Dictionary<string, object>> rows)
            {
                this.rows = rows;
            }

            /// <summary>
            /// Increments before comparing, so past the end next keeps returning false while index
            /// keeps growing.
            /// </summary>
            public bool next() => ++index < rows.Count;

            // A column the row does not set reads as SQL NULL: 0 or null.
            public int getInt(string columnLabel) => rows[index].TryGetValue(columnLabel, out object value) && value is int number ? number : 0;

            /// <summary>
            /// A missing column reads as null, but a stored non-string value makes the cast throw.
            /// </summary>
            public string getString(string columnLabel) => rows[index].TryGetValue(columnLabel, out object value) ? (string)value : null;

            /// <summary>
            /// Unlike the other getters, a missing column here throws KeyNotFoundException instead
            /// of reading as NULL.
            /// </summary>
            public java.sql.Timestamp getTimestamp(string columnLabel) => (java.sql.Timestamp)rows[index][columnLabel];

            public java.sql.Statement getStatement() => throw new System.NotSupportedException();

            public java.sql.ResultSetMetaData getMetaData() => throw new System.NotSupportedException();

            public object getObject(int columnIndex) => throw new System.NotSupportedException();

            public bool isWrapperFor(java.lang.Class iface) => throw new System.NotSupportedException();

            public object unwrap(java.lang.Class iface) => throw new System.NotSupportedException();

            public void close()
            {
            }

            public void Dispose()
            {
            }
        }
    }
}
