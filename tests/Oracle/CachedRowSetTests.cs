/*
 * Builds row sets from an in-memory TASK result set and checks cursor moves, typed reads, changes
 * and the error codes that guard them. Populated registers an optional Events listener before
 * populate, so the rowSetChanged fired by filling is recorded, and tests call Take to clear
 * earlier events before the step they check. List turns the Java collections from toCollection
 * into nested .NET lists so xUnit can compare them. The ConnectionStateTests channel supplies a
 * real statement for the release test.
 */
using System.Collections.Generic;
using oracle.jdbc.rowset;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The cached row set in memory: filled from a result set its caller hands in, moved over (a row number from 1;
    /// 0 before the first row, rowCount + 1 after the last), read by column number and name, and changed (update,
    /// insert, delete) with the changes it reports and its listeners hear of; then the rules these rest on.
    /// </summary>
    public class CachedRowSetTests
    {
        /// <summary>
        /// Used as the START of the first and third rows, and compared back by the read and
        /// calendar tests.
        /// </summary>
        internal static readonly java.sql.Timestamp Start = java.sql.Timestamp.valueOf("2024-01-31 10:15:00");

        // TASK (ID INTEGER, NAME VARCHAR, START TIMESTAMP) with three rows; the second has no START.
        internal static InMemoryResultSet Tasks() => new InMemoryResultSet(
            "TASK",
            new[] { "ID", "NAME", "START" },
            new[] { 4, 12, 93 },
            new object[] { java.lang.Integer.valueOf(1), "a", Start },
            new object[] { java.lang.Integer.valueOf(2), "b", null },
            new object[] { java.lang.Integer.valueOf(3), "c", Start });

        internal static OracleCachedRowSet Populated(Events events = null)
        {
            OracleCachedRowSet rowSet = new OracleCachedRowSet();
            // The listener is added before populate so that populate's rowSetChanged is heard.
            if (events != null)
            {
                rowSet.addRowSetListener(events);
            }
            rowSet.populate(Tasks());
            return rowSet;
        }

        private static int Error(System.Action call) => Assert.ThrowsAny<java.sql.SQLException>(call).getErrorCode();

        private static List<object> List(java.util.Collection collection)
        {
            List<object> list = new List<object>();
            for (java.util.Iterator i = collection.iterator(); i.hasNext();)
            {
                object element = i.next();
                // A row comes back as a collection of its values, so it is turned into an inner
                // list rather than kept as a Java object.
                list.Add(element is java.util.Collection inner ? List(inner) : element);
            }
            return list;
        }

        [Fact]
        public void PopulatedFromAResultSetItIsMovedOverAndReadByNumberAndByName()
        {
            Events events = new Events();
            OracleCachedRowSet rowSet = Populated(events);

            Assert.Equal(new[] { "rowSetChanged" }, events.Take());
            // Populating leaves the cursor before the first row, reported as row 0.
            Assert.Equal(0, rowSet.getRow());
            Assert.True(rowSet.next());
            Assert.Equal(1, rowSet.getInt(1));
            Assert.Equal("a", rowSet.getString("name"));
            Assert.Equal(Start, rowSet.getTimestamp("START"));
            Assert.True(rowSet.last());
            Assert.True(rowSet.isLast());
            Assert.Equal("c", rowSet.getString(2));
            Assert.True(rowSet.previous());
            // Row 2 has no START, so the read gives null and wasNull turns true.
            Assert.Null(rowSet.getTimestamp(3));
            Assert.True(rowSet.wasNull());
            Assert.True(rowSet.relative(-1));
            Assert.True(rowSet.isFirst());
            // A negative row counts from the end, so with 3 rows, -2 is row 3 - 2 + 1 = 2.
            Assert.True(rowSet.absolute(-2));
            Assert.Equal(2, rowSet.getRow());
            // next, last, previous, relative and absolute each fired one cursorMoved, five in all.
            Assert.Equal(new[] { "cursorMoved", "cursorMoved", "cursorMoved", "cursorMoved", "cursorMoved" }, events.Take());
            // Lookup by name ignores case ("name" found NAME above), but the metadata gives the
            // name as the result set held it.
            Assert.Equal("NAME", rowSet.getMetaData().getColumnName(2));
        }

        [Fact]
        public void MovesPastEitherEndStopThereAndLeaveNoRowToRead()
        {
            OracleCachedRowSet rowSet = Populated();

            Assert.False(rowSet.previous());
            // Before the first row there is no row to read, so a getter raises 82.
            Assert.Equal(82, Error(() => rowSet.getString(1)));
            rowSet.afterLast();
            Assert.True(rowSet.isAfterLast());
            // After afterLast, isAfterLast holds but getRow still reports 3, and previous lands
            // back on row 3.
            Assert.Equal(3, rowSet.getRow());
            Assert.False(rowSet.next());
            Assert.True(rowSet.previous());
            Assert.Equal(3, rowSet.getRow());
            Assert.False(rowSet.relative(1));
            Assert.Equal(82, Error(() => rowSet.getString(1)));
            // -4 reaches past the first of three rows, so the move fails and leaves row 0, and
            // absolute(0) does the same.
            Assert.False(rowSet.absolute(-4));
            Assert.Equal(0, rowSet.getRow());
            Assert.True(rowSet.absolute(3));
            Assert.False(rowSet.absolute(0));
            Assert.Equal(0, rowSet.getRow());
        }

        [Fact]
        public void GettersConvertTheValueHeldAndRefuseWhatDoesNotConvert()
        {
            OracleCachedRowSet rowSet = Populated();
            rowSet.first();

            Assert.Equal("1", rowSet.getString("ID"));
            Assert.Equal(1L, rowSet.getLong(1));
            // The INTEGER 1 reads as true, and with scale 2 it reads as 1.00.
            Assert.True(rowSet.getBoolean(1));
            Assert.Equal("1.00", rowSet.getBigDecimal("ID", 2).toString());
            Assert.Equal(java.sql.Date.valueOf("2024-01-31").toString(), rowSet.getDate(3).toString());
            // Text reads as a number once trimmed, so " 12 " gives 12, while "x" fails with 4, and
            // a string does not read as bytes either.
            rowSet.updateString(2, " 12 ");
            Assert.Equal(12, rowSet.getInt(2));
            rowSet.updateString(2, "x");
            Assert.Equal(4, Error(() => rowSet.getInt(2)));
            Assert.Equal(4, Error(() => rowSet.getBytes(2)));
        }

        [Fact]
        public void StreamsAndClobsAreReadInAndKeptInMemory()
        {
            OracleCachedRowSet rowSet = Populated();
            rowSet.first();

            // The length limits what is read: 3 characters of "abcdef" store "abc", and 2 of the
            // three bytes store {1, 2}.
            rowSet.updateCharacterStream("NAME", new java.io.StringReader("abcdef"), 3);
            Assert.Equal("abc", rowSet.getString(2));
            rowSet.updateBinaryStream(2, new java.io.ByteArrayInputStream(new byte[] { 1, 2, 3 }), 2);
            Assert.Equal(new byte[] { 1, 2 }, rowSet.getBytes(2));
            // A reader without a length is read whole and kept as an OracleSerialClob, which can
            // still be read as a string or as a stream.
            rowSet.updateNClob(2, new java.io.StringReader("long text"));
            Assert.IsType<OracleSerialClob>(rowSet.getClob("NAME"));
            Assert.Equal("long text", rowSet.getString(2));
            Assert.Equal('l', (char)rowSet.getCharacterStream(2).read());
        }

        [Fact]
        public void WithACalendarTheDateAndTimeAreTakenAsTheCalendarsZoneShowsThem()
        {
            OracleCachedRowSet rowSet = Populated();
            rowSet.first();
            java.util.Calendar zone = java.util.Calendar.getInstance(java.util.TimeZone.getTimeZone("GMT+05:00"));

            // The stored 10:15 on 31 January comes back as that wall-clock time in GMT+05:00. The
            // month reads 0 because Java's Calendar counts January as 0.
            zone.setTime(rowSet.getTimestamp(3, zone));
            Assert.Equal((2024, 0, 31, 10, 15), (zone.get(java.util.Calendar.YEAR), zone.get(java.util.Calendar.MONTH), zone.get(java.util.Calendar.DATE), zone.get(java.util.Calendar.HOUR_OF_DAY), zone.get(java.util.Calendar.MINUTE)));
            // The date read the same way falls at midnight of the 31st in that zone.
            zone.setTime(rowSet.getDate("START", zone));
            Assert.Equal((31, 0), (zone.get(java.util.Calendar.DATE), zone.get(java.util.Calendar.HOUR_OF_DAY)));
        }

        [Fact]
        public void AnUpdateChangesTheValueAndUpdateRowMarksTheRowKeepingItsOriginal()
        {
            Events events = new Events();
            OracleCachedRowSet rowSet = Populated(events);
            rowSet.absolute(2);
            events.Take();

            rowSet.updateString("NAME", "x");
            Assert.Equal("x", rowSet.getString(2));
            // An update changes the value at once, but the row is marked only when updateRow is
            // called, and only that call fires rowChanged.
            Assert.False(rowSet.rowUpdated());
            rowSet.updateRow();

            Assert.True(rowSet.rowUpdated());
            Assert.Equal(new[] { "rowChanged" }, events.Take());
            // getOriginalRow returns a result set positioned before its single row, which is why
            // next is called.
            java.sql.ResultSet original = rowSet.getOriginalRow();
            Assert.True(original.next());
            Assert.Equal("b", original.getString("NAME"));
            // refreshRow brings back the value that was read and clears the updated mark.
            rowSet.refreshRow();
            Assert.Equal("b", rowSet.getString(2));
            Assert.False(rowSet.rowUpdated());
        }

        [Fact]
        public void TheInsertRowGoesInAfterTheCurrentRowOnceEveryColumnIsSet()
        {
            Events events = new Events();
            OracleCachedRowSet rowSet = Populated(events);
            rowSet.absolute(1);
            events.Take();

            rowSet.moveToInsertRow();
            rowSet.updateInt(1, 4);
            rowSet.updateString(2, "d");
            // insertRow needs every column set, so with START still unset it raises 320, and
            // updateNull counts as setting it.
            Assert.Equal(320, Error(() => rowSet.insertRow()));
            rowSet.updateNull(3);
            rowSet.insertRow();
            rowSet.moveToCurrentRow();

            // The new row went in after row 1, so it is row 2 and the count is 4, while the cursor
            // has returned to row 1.
            Assert.Equal(1, rowSet.getRow());
            Assert.True(rowSet.next());
            Assert.Equal(4, rowSet.getInt(1));
            Assert.True(rowSet.rowInserted());
            Assert.True(rowSet.last());
            Assert.Equal(4, rowSet.getRow());
            // moveToInsertRow fired nothing, since insertRow's rowChanged comes first;
            // moveToCurrentRow, next and last each fired cursorMoved.
            Assert.Equal(new[] { "rowChanged", "cursorMoved", "cursorMoved", "cursorMoved" }, events.Take());
        }

        [Fact]
        public void ADeletedRowIsOnlyMarkedAndStaysInPlace()
        {
            Events events = new Events();
            OracleCachedRowSet rowSet = Populated(events);
            rowSet.absolute(2);
            events.Take();

            rowSet.deleteRow();

            Assert.True(rowSet.rowDeleted());
            Assert.Equal(new[] { "rowChanged" }, events.Take());
            // The deleted row still reads its values and still counts, so last is row 3.
            Assert.Equal("b", rowSet.getString(2));
            Assert.True(rowSet.last());
            Assert.Equal(3, rowSet.getRow());
        }

        [Fact]
        public void RestoreOriginalDropsInsertedRowsAndUndoesUpdatesAndDeletes()
        {
            Events events = new Events();
            OracleCachedRowSet rowSet = Populated(events);
            rowSet.absolute(1);
            rowSet.updateString(2, "x");
            rowSet.updateRow();
            rowSet.moveToInsertRow();
            rowSet.updateInt(1, 4);
            rowSet.updateString(2, "d");
            rowSet.updateNull(3);
            rowSet.insertRow();
            rowSet.moveToCurrentRow();
            // The inserted row became row 2, so row 4 is the original third row "c", and that is
            // the row deleted.
            rowSet.absolute(4);
            rowSet.deleteRow();
            events.Take();

            rowSet.restoreOriginal();

            Assert.Equal(new[] { "rowSetChanged" }, events.Take());
            // Restoring fires one rowSetChanged and moves the cursor before the first row.
            Assert.Equal(0, rowSet.getRow());
            Assert.Equal(new object[] { "a", "b", "c" }, List(rowSet.toCollection("NAME")));
            rowSet.absolute(1);
            Assert.False(rowSet.rowUpdated());
            rowSet.absolute(3);
            Assert.False(rowSet.rowDeleted());
            // With nothing left to restore, a second call raises 315.
            Assert.Equal(315, Error(() => rowSet.restoreOriginal()));
        }

        [Fact]
        public void ToCollectionGivesTheRowsInOrderAndACopyChangesApartFromTheRowSet()
        {
            OracleCachedRowSet rowSet = Populated();

            // toCollection with no column gives each row as a collection of its values in column
            // order.
            Assert.Equal(new object[] { java.lang.Integer.valueOf(1), "a", Start }, (List<object>)List(rowSet.toCollection())[0]);
            Assert.Equal(3, rowSet.toCollection().size());
            OracleCachedRowSet copy = Assert.IsType<OracleCachedRowSet>(rowSet.createCopy());
            copy.absolute(1);
            // The copy's update leaves the source's value as it was read, so the two hold separate
            // rows.
            copy.updateString(2, "z");
            rowSet.absolute(1);
            Assert.Equal("a", rowSet.getString(2));
            Assert.Equal("z", copy.getString(2));
            Assert.IsType<OracleCachedRowSet>(rowSet.clone());
        }

        [Fact]
        public void AReadOnlyRowSetRefusesEveryChange()
        {
            OracleCachedRowSet rowSet = Populated();
            // 1007 is JDBC's read-only concurrency, so every change afterward raises 309 and the
            // value stays as read.
            rowSet.setConcurrency(1007);
            rowSet.absolute(1);

            Assert.Equal(309, Error(() => rowSet.updateString(2, "x")));
            Assert.Equal(309, Error(() => rowSet.updateRow()));
            Assert.Equal(309, Error(() => rowSet.deleteRow()));
            Assert.Equal(309, Error(() => rowSet.moveToInsertRow()));
            Assert.Equal(309, Error(() => rowSet.insertRow()));
            Assert.Equal("a", rowSet.getString(2));
            // 1 is not a JDBC concurrency value, so it is refused with 68.
            Assert.Equal(68, Error(() => rowSet.setConcurrency(1)));
        }

        [Fact]
        public void AColumnIsANumberFromOneToTheColumnCountOrTheNameOfOne()
        {
            OracleCachedRowSet rowSet = Populated();
            rowSet.absolute(1);

            // Column numbers run from 1 to 3 here, so 0 and 4 raise 3, and an unknown name raises
            // 6, for reads and updates alike.
            Assert.Equal(3, Error(() => rowSet.getString(0)));
            Assert.Equal(3, Error(() => rowSet.updateInt(4, 1)));
            Assert.Equal(6, Error(() => rowSet.getString("NOPE")));
            Assert.Equal(6, Error(() => rowSet.updateString("NOPE", "x")));
            Assert.Equal(2, rowSet.findColumn("name"));
        }

        [Fact]
        public void InsertRowNeedsTheInsertRowAndUpdateRowAnUpdate()
        {
            OracleCachedRowSet rowSet = Populated();
            rowSet.absolute(1);

            // insertRow off the insert row raises 317, and updateRow with no pending update raises
            // 319.
            Assert.Equal(317, Error(() => rowSet.insertRow()));
            Assert.Equal(319, Error(() => rowSet.updateRow()));
            rowSet.updateString(2, "x");
            // After moveToCurrentRow, the earlier updateString no longer counts, and updateRow
            // still raises 319.
            rowSet.moveToCurrentRow();
            Assert.Equal(319, Error(() => rowSet.updateRow()));
        }

        [Fact]
        public void TheStatementIsThatOfTheResultSetUntilTheRowsAreReleased()
        {
            Events events = new Events();
            OracleCachedRowSet rowSet = new OracleCachedRowSet();
            rowSet.addRowSetListener(events);
            InMemoryResultSet result = Tasks();
            result.Statement = ConnectionStateTests.Channel().Connection.createStatement();
            rowSet.populate(result);

            // populate keeps the statement the result set reports. release then drops the rows and
            // fires a second rowSetChanged, and after that getStatement raises 305.
            Assert.Same(result.Statement, rowSet.getStatement());
            rowSet.release();

            Assert.Equal(new[] { "rowSetChanged", "rowSetChanged" }, events.Take());
            Assert.False(rowSet.next());
            Assert.Equal(305, Error(() => rowSet.getStatement()));
        }

        /// <summary>
        /// 1005, 1003 and 1004 are JDBC's scroll-sensitive, forward-only and scroll-insensitive
        /// types. 1000 and 1001 are forward and reverse fetch, and 42 is neither.
        /// </summary>
        [Theory]
        [InlineData(1005, 1000, 306)]
        [InlineData(1003, 1001, 307)]
        [InlineData(1004, 42, 308)]
        public void TheFetchDirectionIsCheckedAgainstTheType(int type, int direction, int error)
        {
            OracleCachedRowSet rowSet = Populated();
            rowSet.setType(type);

            Assert.Equal(error, Error(() => rowSet.setFetchDirection(direction)));
            // A refused direction leaves the forward default in place.
            Assert.Equal(1000, rowSet.getFetchDirection());
            rowSet.setType(1004);
            rowSet.setFetchDirection(1001);
            // With reverse fetch set, previous from before the first row moves onto row 3, the
            // last one.
            Assert.True(rowSet.previous());
            Assert.Equal(3, rowSet.getRow());
        }

        /// <summary>A listener that keeps the names of the events it hears.</summary>
        internal sealed class Events : javax.sql.RowSetListener
        {
            /// <summary>
            /// Holds the event names in the order they were heard, until Take empties them.
            /// </summary>
            private readonly List<string> heard = new List<string>();

            public void cursorMoved(javax.sql.RowSetEvent @event) => heard.Add("cursorMoved");

            public void rowChanged(javax.sql.RowSetEvent @event) => heard.Add("rowChanged");

            public void rowSetChanged(javax.sql.RowSetEvent @event) => heard.Add("rowSetChanged");

            public string[] Take()
            {
                // Copies the names and then clears them, so each Take returns only the events
                // since the previous Take.
                string[] taken = heard.ToArray();
                heard.Clear();
                return taken;
            }
        }
    }
}
