/*
 * Drives the cached row set's execute and acceptChanges against a connection with a statement
 * cache, then reads each statement's binds back out of that cache. Connection turns on implicit
 * caching so that closed statements stay findable, and Binds looks one up by the SQL the row set
 * built. Cause unwraps the SQLException that acceptChanges carries inside a SyncProviderException.
 * Each test checks both the error code and the SQL and binds that were built.
 */
using oracle.jdbc.driver;
using oracle.jdbc.rowset;
using oracle.sql;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The cached row set's reader and writer over the driver's connection: execute runs the row set's command with
    /// its parameters, acceptChanges writes each changed row back with a statement of its own (UPDATE, INSERT,
    /// DELETE) and commits. Running a statement is an execution, which stops at the execute call (error 23) as every
    /// execution does without a server; the statements are closed after their try, into the connection's statement
    /// cache, where they are found by their SQL with their binds.
    /// </summary>
    public class CachedRowSetReadWriteTests
    {
        private static T4CConnection Connection()
        {
            // A cache size together with implicit caching is what keeps a statement closed by the
            // reader or writer, so Binds can find it afterward.
            T4CConnection connection = ConnectionStateTests.Channel().Connection;
            connection.setStatementCacheSize(5);
            connection.setImplicitCachingEnabled(true);
            return connection;
        }

        private static byte[][] Binds(T4CConnection connection, string sql)
        {
            // 1003 and 1007 are JDBC's forward-only type and read-only concurrency, and the lookup
            // also matches on the SQL text, so the text given must be the one the row set built.
            OraclePreparedStatement statement = connection.statementCache.searchImplicitCache(sql, 1003, 1007, false);
            Assert.NotNull(statement);
            // The first entry holds one byte array per parameter in the driver's encoded form,
            // with null for a SQL NULL.
            return statement.parameterDatum[0];
        }

        private static int Cause(System.Action call)
        {
            javax.sql.rowset.spi.SyncProviderException error = Assert.Throws<javax.sql.rowset.spi.SyncProviderException>(call);
            // acceptChanges reports a failure as a SyncProviderException whose InnerException is
            // the driver's SQLException, and that exception's code is returned.
            return Assert.IsAssignableFrom<java.sql.SQLException>(error.InnerException).getErrorCode();
        }

        /// <summary>
        /// Encodes the text as a CHAR with no character set, which is the form the expected binds
        /// are compared against.
        /// </summary>
        private static byte[] Text(string text) => new CHAR(text, null).getBytes();

        [Fact]
        public void ExecuteRunsTheCommandWithTheRowSetsParametersOverTheConnection()
        {
            T4CConnection connection = Connection();
            OracleCachedRowSet rowSet = new OracleCachedRowSet();
            rowSet.setCommand("SELECT ID, NAME FROM TASK WHERE ID = ? AND NAME = ?");
            // Type 4 is INTEGER, so 2 is bound as NUMBER bytes, and setNull with type 12 (VARCHAR)
            // binds null, as the assertion below shows.
            rowSet.setObject(1, java.lang.Integer.valueOf(2), 4, 0);
            rowSet.setNull(2, 12);

            Assert.Equal(23, Assert.ThrowsAny<java.sql.SQLException>(() => rowSet.execute(connection)).getErrorCode());

            Assert.Equal(new[] { NUMBER.toBytes("2"), null }, Binds(connection, "SELECT ID, NAME FROM TASK WHERE ID = ? AND NAME = ?"));
            // The failed execution leaves the caller's connection open.
            Assert.False(connection.isClosed());
        }

        [Fact]
        public void AcceptChangesPreparesTheUpdateOfAChangedRowAndStopsAtItsExecution()
        {
            T4CConnection connection = Connection();
            OracleCachedRowSet rowSet = CachedRowSetTests.Populated();
            rowSet.absolute(2);
            rowSet.updateString("NAME", "x");
            rowSet.updateRow();

            Assert.Equal(23, Cause(() => rowSet.acceptChanges(connection)));

            // The WHERE clause uses the values row 2 was read with. ID 2 and NAME b are bound,
            // while its null START becomes IS NULL with no bind, giving three binds with the new
            // NAME first.
            Assert.Equal(new[] { Text("x"), NUMBER.toBytes("2"), Text("b") }, Binds(connection, "UPDATE TASK SET NAME = ? WHERE ID = ? AND NAME = ? AND START IS NULL"));
            // The failed write leaves the row still marked as updated.
            Assert.True(rowSet.rowUpdated());
            Assert.False(connection.isClosed());
        }

        [Fact]
        public void ADeletedRowIsFoundByTheValuesItWasReadWith()
        {
            T4CConnection connection = Connection();
            OracleCachedRowSet rowSet = CachedRowSetTests.Populated();
            rowSet.absolute(2);
            rowSet.deleteRow();

            Assert.Equal(23, Cause(() => rowSet.acceptChanges(connection)));

            Assert.Equal(new[] { NUMBER.toBytes("2"), Text("b") }, Binds(connection, "DELETE FROM TASK WHERE ID = ? AND NAME = ? AND START IS NULL"));
        }

        [Fact]
        public void AnInsertedRowIsInsertedWithEveryColumnAndANullAsTheColumnsType()
        {
            T4CConnection connection = Connection();
            OracleCachedRowSet rowSet = CachedRowSetTests.Populated();
            rowSet.moveToInsertRow();
            rowSet.updateInt(1, 4);
            rowSet.updateString(2, "d");
            rowSet.updateNull(3);
            rowSet.insertRow();

            Assert.Equal(23, Cause(() => rowSet.acceptChanges(connection)));

            // All three columns are bound, with START as null because updateNull set it.
            Assert.Equal(new[] { NUMBER.toBytes("4"), Text("d"), null }, Binds(connection, "INSERT INTO TASK (ID, NAME, START) VALUES (?, ?, ?)"));
        }

        [Fact]
        public void WithoutAConnectionAWriterOrATableTheChangesAreNotWritten()
        {
            OracleCachedRowSet rowSet = CachedRowSetTests.Populated();
            rowSet.absolute(1);
            rowSet.deleteRow();
            // With no connection given, acceptChanges stops at 313 before any statement is built.
            Assert.Equal(313, Cause(() => rowSet.acceptChanges()));

            OracleCachedRowSet original = (OracleCachedRowSet)rowSet.getOriginal();
            // The row set from getOriginal refuses both paths even when given a connection: 323
            // for writing and 322 for executing.
            Assert.Equal(323, Cause(() => original.acceptChanges(Connection())));
            Assert.Equal(322, Assert.ThrowsAny<java.sql.SQLException>(() => original.execute(Connection())).getErrorCode());

            OracleCachedRowSet noTable = new OracleCachedRowSet();
            noTable.populate(new InMemoryResultSet("", new[] { "ID" }, new[] { 4 }, new object[] { java.lang.Integer.valueOf(1) }));
            noTable.absolute(1);
            noTable.deleteRow();
            // The result set reported an empty table name, so there is nothing to write to and the
            // code is 321.
            Assert.Equal(321, Cause(() => noTable.acceptChanges(Connection())));
            noTable.setCommand("SELECT ID FROM TASK");
            // Once a command names TASK, the same delete reaches execution and stops with 23.
            Assert.Equal(23, Cause(() => noTable.acceptChanges(Connection())));
        }

        [Fact]
        public void ExecuteNeedsACommandAndAParameterIsNumberedFromOne()
        {
            OracleCachedRowSet rowSet = new OracleCachedRowSet();

            Assert.Equal(314, Assert.ThrowsAny<java.sql.SQLException>(() => rowSet.execute(Connection())).getErrorCode());
            Assert.Equal(310, Assert.ThrowsAny<java.sql.SQLException>(() => rowSet.setNull(0, 12)).getErrorCode());
            // Setting parameter 3 first makes the list three long, with the unset slots before it
            // left null.
            rowSet.setNull(3, 12, "T");
            Assert.Equal(3, rowSet.getParams().Length);
            Assert.Null(rowSet.getParams()[0]);
        }
    }
}
