using oracle.jdbc.driver;
using oracle.sql;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The updatable result set over the rows of a query (its hidden first column the ROWID): updates, the insert row
    /// and deletes wait in its row buffer and go to the database as statements it generates over the query's SQL,
    /// prepared on the connection with the query's parameters bound first and the row's ROWID last. Running them is
    /// an execution, which stops at the execute call (error 23) as every execution does without a server; the
    /// generated statements and their binds are read at that point (an UPDATE is closed after each try, into the
    /// connection's statement cache, where it is found by its SQL).
    /// </summary>
    public class UpdatableResultSetTests
    {
        private const string Query = "SELECT ENAME, SAL FROM EMP WHERE DEPTNO = ?";

        private static readonly byte[] Rowid1 = { 0x41, 0x41, 0x41, 0x31 };

        private static readonly byte[] Rowid2 = { 0x41, 0x41, 0x41, 0x32 };

        // The query as the program runs it (prepared on the connection, its parameter set, executed, which stops at
        // the execute call); the rows the server would send (ROWID, ENAME CHAR(10), SAL NUMBER) are handed in.
        private static UpdatableResultSet Open(bool cached = false)
        {
            T4CConnection connection = ConnectionStateTests.Channel().Connection;
            connection.setStatementCacheSize(5);
            connection.setImplicitCachingEnabled(true);
            OraclePreparedStatement query = ConnectionStatementTests.Unwrap(connection.prepareStatement(Query));
            query.setInt(1, 10);
            query.setQueryTimeout(7);
            Assert.Equal(23, Assert.ThrowsAny<java.sql.SQLException>(() => query.executeQuery()).getErrorCode());
            OracleResultSetMetaData metaData = new OracleResultSetMetaData(new[] { "ROWID", "ENAME", "SAL" }, new[] { 69, 96, 2 }, new[] { 18, 10, 22 }, new[] { false, false, false });
            Datum[][] rows =
            {
                new Datum[] { new ROWID(Rowid1), new CHAR("SMITH", null), Number("800") },
                new Datum[] { new ROWID(Rowid2), new CHAR("ALLEN", null), null },
            };
            BaseResultSet result = new OracleResultSetImpl(connection, query, metaData, rows);
            return new UpdatableResultSet(query, cached ? new ScrollableResultSet(result) : result);
        }

        private static NUMBER Number(string text) => new NUMBER(NUMBER.toBytes(text));

        private static byte[][] Binds(OraclePreparedStatement statement) => statement.parameterDatum[0];

        [Fact]
        public void UpdateRowSendsAnUpdateOfTheChangedColumnsByRowidAndKeepsTheNewValueWhileItWaits()
        {
            UpdatableResultSet rs = Open();
            rs.next();
            rs.updateObject(1, "JONES");

            Assert.Equal("JONES", rs.getString(1));
            Assert.Equal(23, Assert.ThrowsAny<java.sql.SQLException>(() => rs.updateRow()).getErrorCode());

            // The UPDATE is closed after its try (into the cache, found there by its SQL), the change still waits.
            Assert.Null(rs.updateStmt);
            OraclePreparedStatement update = rs.connection.statementCache.searchImplicitCache("UPDATE (" + Query + ") SET ENAME = ? WHERE ROWID = ?", 1003, 1007, false);
            Assert.NotNull(update);
            Assert.Equal(new[] { NUMBER.toBytes("10"), new CHAR("JONES", null).getBytes(), Rowid1 }, Binds(update));
            Assert.Equal(7, update.getQueryTimeout());
            Assert.True(rs.isUpdating);
            rs.cancelRowUpdates();
            Assert.False(rs.isUpdating);
            Assert.Equal("SMITH", rs.getString(1));
        }

        [Fact]
        public void DeleteRowSendsADeleteByRowidOverTheQueryAndKeepsItsStatement()
        {
            UpdatableResultSet rs = Open();
            rs.next();
            rs.next();

            Assert.Equal(23, Assert.ThrowsAny<java.sql.SQLException>(() => rs.deleteRow()).getErrorCode());

            Assert.Equal("DELETE FROM (" + Query + ") WHERE ROWID = ?", rs.deleteStmt.sqlObject.getOriginalSql());
            Assert.Equal(new[] { NUMBER.toBytes("10"), Rowid2 }, Binds(rs.deleteStmt));
            Assert.Equal(2, rs.getRow());
        }

        [Fact]
        public void InsertRowSendsEveryColumnUnsetOnesAsNullAndMoveToCurrentRowDropsTheInsertRow()
        {
            UpdatableResultSet rs = Open();
            rs.next();
            rs.moveToInsertRow();
            rs.updateObject(1, "ADAMS");

            Assert.Null(rs.getString(2));
            Assert.True(rs.wasNull());
            Assert.Equal(23, Assert.ThrowsAny<java.sql.SQLException>(() => rs.insertRow()).getErrorCode());

            Assert.Equal("INSERT INTO (" + Query + ") (ENAME, SAL) VALUES (?, ?)", rs.insertStmt.sqlObject.getOriginalSql());
            Assert.Equal(new[] { NUMBER.toBytes("10"), new CHAR("ADAMS", null).getBytes(), null }, Binds(rs.insertStmt));
            rs.moveToCurrentRow();
            Assert.False(rs.isInserting);
            Assert.Equal("SMITH", rs.getString(1));
        }

        [Fact]
        public void ChangesNeedACurrentRowAColumnOfTheUsersAndTheRightRow()
        {
            UpdatableResultSet rs = Open();

            Assert.Equal(82, Assert.ThrowsAny<java.sql.SQLException>(() => rs.updateNull(1)).getErrorCode());
            Assert.Equal(82, Assert.ThrowsAny<java.sql.SQLException>(() => rs.deleteRow()).getErrorCode());
            rs.next();
            Assert.Equal(68, Assert.ThrowsAny<java.sql.SQLException>(() => rs.updateNull(0)).getErrorCode());
            Assert.Equal(68, Assert.ThrowsAny<java.sql.SQLException>(() => rs.updateNull(3)).getErrorCode());
            Assert.Equal(84, Assert.ThrowsAny<java.sql.SQLException>(() => rs.insertRow()).getErrorCode());
            rs.moveToInsertRow();
            Assert.Equal(83, Assert.ThrowsAny<java.sql.SQLException>(() => rs.updateRow()).getErrorCode());
            Assert.Equal(83, Assert.ThrowsAny<java.sql.SQLException>(() => rs.deleteRow()).getErrorCode());
        }

        [Fact]
        public void UpdatedValuesFollowTheColumnsTypeAndMovingOnDropsThem()
        {
            UpdatableResultSet rs = Open();
            rs.next();

            rs.updateObject(2, java.lang.Integer.valueOf(950));
            Assert.Equal(950, rs.getInt(2));
            Assert.Equal(59, Assert.ThrowsAny<java.sql.SQLException>(() => rs.updateObject(2, new byte[] { 1 })).getErrorCode());
            rs.updateNull(1);
            Assert.Null(rs.getString(1));
            Assert.True(rs.wasNull());
            // A value of a user type goes in as its JDBC object (the Datum it binds as).
            OPAQUE opaque = new OPAQUE(null, new byte[] { 7 }, rs.connection);
            rs.updateObject(1, new ANYDATA(opaque));
            Assert.Same(opaque, rs.getOracleObject(1));

            Assert.True(rs.next());
            Assert.False(rs.isUpdating);
            Assert.Equal("ALLEN", rs.getString(1));
            Assert.False(rs.wasNull());
            Assert.Equal(0, rs.getInt(2));
            Assert.True(rs.wasNull());
        }

        [Fact]
        public void WasNullBeforeAnyReadRaises24()
        {
            UpdatableResultSet rs = Open();

            Assert.Equal(24, Assert.ThrowsAny<java.sql.SQLException>(() => rs.wasNull()).getErrorCode());
        }

        [Fact]
        public void StreamUpdatesMakeTemporaryLobsOnTheConnectionWhichNeedsTheServer()
        {
            UpdatableResultSet rs = Open();
            rs.next();

            // A temporary BLOB is made by a call to the server, on a session that is not logged on here.
            Assert.ThrowsAny<java.sql.SQLException>(() => rs.updateBlob(1, new java.io.ByteArrayInputStream(new byte[] { 1, 2 }), 2L));
            // No message of the driver makes a temporary CLOB or NCLOB.
            Assert.Equal(23, Assert.ThrowsAny<java.sql.SQLException>(() => rs.updateNClob(1, new java.io.StringReader("x"), 1L)).getErrorCode());
            Assert.Equal(23, Assert.ThrowsAny<java.sql.SQLException>(() => rs.updateClob(1, new java.io.StringReader("x"), 1L)).getErrorCode());
            Assert.Null(rs.rowBuffer);
        }

        [Fact]
        public void CloseClosesWhatItMadeAndLeavesAClosedConnectionBehind()
        {
            UpdatableResultSet rs = Open();
            BaseResultSet rows = rs.resultSet;
            rs.next();
            Assert.ThrowsAny<java.sql.SQLException>(() => rs.deleteRow());
            OraclePreparedStatement delete = rs.deleteStmt;

            rs.close();
            rs.close();

            Assert.True(rows.closed);
            Assert.True(delete.closed);
            Assert.Same(LogicalConnection.closedConnection, rs.connection);
            Assert.Null(rs.deleteStmt);
            Assert.Equal(10, Assert.ThrowsAny<java.sql.SQLException>(() => rs.next()).getErrorCode());
            Assert.Equal(10, Assert.ThrowsAny<java.sql.SQLException>(() => rs.getRow()).getErrorCode());
        }

        [Fact]
        public void OverACachedResultSetTheRowsAreReadFromTheCacheWhichDropsADeletedRow()
        {
            UpdatableResultSet rs = Open(cached: true);
            ScrollableResultSet cache = Assert.IsType<ScrollableResultSet>(rs.resultSet);
            Assert.True(rs.isCachedRset);
            rs.next();
            rs.next();

            Assert.Equal(23, Assert.ThrowsAny<java.sql.SQLException>(() => rs.deleteRow()).getErrorCode());
            Assert.Equal(new[] { NUMBER.toBytes("10"), Rowid2 }, Binds(rs.deleteStmt));
            // Once the server has deleted the row, the cache drops it: the cursor goes back to the row before.
            cache.removeRowInCache(2);
            Assert.Equal(1, rs.getRow());
            Assert.Equal("SMITH", rs.getString(1));
            Assert.False(rs.next());
            // Reading changed rows again is a query, which needs the server.
            Assert.Equal(23, Assert.ThrowsAny<java.sql.SQLException>(() => cache.refreshRowsInCache(1, 1, 1000)).getErrorCode());
        }

        [Fact]
        public void ColumnsAreFoundByNameAmongTheUsersColumns()
        {
            UpdatableResultSet rs = Open();
            rs.next();

            Assert.Equal("SMITH", rs.getString("ename"));
            Assert.Equal(6, Assert.ThrowsAny<java.sql.SQLException>(() => rs.getString("ROWID")).getErrorCode());
        }

        [Fact]
        public void TheUnderlyingWarningsAreLinkedOnceHoweverOftenTheyAreRead()
        {
            UpdatableResultSet rs = Open();
            java.sql.SQLWarning own = new java.sql.SQLWarning("own");
            java.sql.SQLWarning underlying = new java.sql.SQLWarning("underlying");
            rs.sqlWarning = own;
            ((BaseResultSet)rs.resultSet).sqlWarning = underlying;

            Assert.Same(own, rs.getWarnings());
            Assert.Same(own, rs.getWarnings());
            Assert.Same(underlying, own.getNextWarning());
            Assert.Null(underlying.getNextWarning());
        }
    }
}
