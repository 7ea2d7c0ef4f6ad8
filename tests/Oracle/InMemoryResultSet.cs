/*
 * Serves fixed rows to code that reads a java.sql.ResultSet. next moves a cursor, and the getters
 * read the current row, by 1-based position in getObject or by exact label in the named getters.
 * getMetaData wraps the same name, type and table fields to report the columns. The rows list is
 * filled once in the constructor and not changed afterwards.
 */
using System;
using System.Collections.Generic;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// A test double of a query's result: the rows given, read forward, with the columns' names, java.sql.Types codes
    /// and table, and the statement that made it (null unless set).
    /// </summary>
    internal sealed class InMemoryResultSet : java.sql.ResultSet
    {
        private readonly string table;

        private readonly string[] names;

        private readonly int[] types;

        private readonly List<object[]> rows;

        /// <summary>
        /// At -1 the cursor sits before the first row, so the first next() moves to row 0 and
        /// returns false at once when there are no rows.
        /// </summary>
        private int index = -1;

        public java.sql.Statement Statement;

        public InMemoryResultSet(string table, string[] names, int[] types, params object[][] rows)
        {
            this.table = table;
            this.names = names;
            this.types = types;
            this.rows = new List<object[]>(rows);
        }

        /// <summary>
        /// Each call advances, even past the end: with two rows the third call returns false with
        /// index 2.
        /// </summary>
        public bool next() => ++index < rows.Count;

        public object getObject(int columnIndex) => rows[index][columnIndex - 1];

        public bool isWrapperFor(java.lang.Class iface) => throw new System.NotSupportedException();

        public object unwrap(java.lang.Class iface) => throw new System.NotSupportedException();

        public int getInt(string columnLabel) => ((java.lang.Number)rows[index][Array.IndexOf(names, columnLabel)]).intValue();

        public string getString(string columnLabel) => (string)rows[index][Array.IndexOf(names, columnLabel)];

        public java.sql.Timestamp getTimestamp(string columnLabel) => (java.sql.Timestamp)rows[index][Array.IndexOf(names, columnLabel)];

        public java.sql.Statement getStatement() => Statement;

        public java.sql.ResultSetMetaData getMetaData() => new MetaData(this);

        public void close()
        {
        }

        public void Dispose()
        {
        }

        private sealed class MetaData : java.sql.ResultSetMetaData
        {
            private readonly InMemoryResultSet result;

            public MetaData(InMemoryResultSet result)
            {
                this.result = result;
            }

            public int getColumnCount() => result.names.Length;

            public string getColumnName(int column) => result.names[column - 1];

            public int getColumnType(int column) => result.types[column - 1];

            /// <summary>
            /// Every column reports the one table name given to the constructor.
            /// </summary>
            public string getTableName(int column) => result.table;

            public bool isWrapperFor(java.lang.Class iface) => throw new System.NotSupportedException();

            public object unwrap(java.lang.Class iface) => throw new System.NotSupportedException();
        }
    }
}
