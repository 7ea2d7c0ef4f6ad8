/*
 * Tests how DATE columns are read: each test builds a DateAccessor on a thin-connection statement
 * from DateBinderTests.Statement, and WithRows gives it a hand-built row buffer. The tests then
 * check the Java value and the text for the type asked for, and null for a NULL row. The expected
 * instants come from Millis at the zone's offset on that date. Error codes cover unsupported types
 * and reading before any rows are fetched.
 */
using System;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// Reading DATE columns: the accessor turns a row's 7 bytes into the Java value the column is asked as, read as
    /// wall time in the statement's time zone, and into text; a NULL indicator gives null.
    /// </summary>
    public class DateAccessorTests
    {
        /// <summary>
        /// Gives epoch milliseconds for a wall time at a fixed offset. The Berlin tests pass 1
        /// because 5 March 2024 is before summer time, so 13:07:09 there is 12:07:09 UTC.
        /// </summary>
        private static long Millis(int year, int month, int day, int hour, int minute, int second, int offsetHours)
        {
            return new DateTimeOffset(year, month, day, hour, minute, second, TimeSpan.FromHours(offsetHours)).ToUnixTimeMilliseconds();
        }

        // Three rows from byte 3: row 0 NULL, row 1 2024-03-05 13:07:09, row 2 1 January 4712 BC.
        private static DateAccessor WithRows(DateAccessor accessor)
        {
            // Row r's 7 bytes start at columnIndex + 7r, and its indicator is at indicatorIndex +
            // r. Row 0 gets indicator -1, so its filler bytes are not decoded. Row 1 reads
            // 120,124,… from index 10, and row 2 reads 53,88,… from index 17.
            accessor.rowSpaceByte = new byte[] { 0, 0, 0, 5, 5, 5, 5, 5, 5, 5, 120, 124, 3, 5, 14, 8, 10, 53, 88, 1, 1, 1, 1, 1 };
            accessor.columnIndex = 3;
            accessor.rowSpaceIndicator = new short[] { 9, -1, 0, 0 };
            accessor.indicatorIndex = 1;
            return accessor;
        }

        [Fact]
        public void ADescribedDateColumnReadsAsDateOrTimestamp()
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("Europe/Berlin");
            // A column as the describe gives it: no Java type asked for.
            DateAccessor accessor = WithRows(new DateAccessor(statement, 7, true, 7, 0, 0, 0, 0, 1));
            // This one instant is checked against the Date, the Timestamp and both texts, so the
            // column must be read as Berlin wall time.
            long expected = Millis(2024, 3, 5, 13, 7, 9, 1);

            java.sql.Date date = Assert.IsType<java.sql.Date>(accessor.getObject(1));
            Assert.Equal(expected, date.getTime());
            Assert.Equal(new java.sql.Date(expected).toString(), accessor.getString(1));
            Assert.Equal(new byte[] { 120, 124, 3, 5, 14, 8, 10 }, Assert.IsType<oracle.sql.DATE>(accessor.getOracleObject(1)).getBytes());
            // Row 0's -1 indicator gives null from getObject and getString alike.
            Assert.Null(accessor.getObject(0));
            Assert.Null(accessor.getString(0));

            // The connection's mapDateToTimestamp makes it a java.sql.Timestamp.
            statement.connection.mapDateToTimestamp = true;
            java.sql.Timestamp timestamp = Assert.IsType<java.sql.Timestamp>(accessor.getObject(1));
            Assert.Equal(expected, timestamp.getTime());
            Assert.Equal(new java.sql.Timestamp(expected).toString(), accessor.getString(1));
        }

        [Fact]
        public void TheTypeAskedForDecidesTheValueAndTheText()
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("Europe/Berlin");

            // 91, 93 and 92 are the java.sql.Types codes for DATE, TIMESTAMP and TIME.
            Assert.IsType<java.sql.Date>(WithRows(new DateAccessor(statement, 7, 1, 91, false)).getObject(1));
            java.sql.Timestamp timestamp = Assert.IsType<java.sql.Timestamp>(WithRows(new DateAccessor(statement, 7, 1, 93, false)).getObject(1));
            Assert.Equal(Millis(2024, 3, 5, 13, 7, 9, 1), timestamp.getTime());
            // A time of day is on 1 January 1970.
            java.sql.Time time = Assert.IsType<java.sql.Time>(WithRows(new DateAccessor(statement, 7, 1, 92, false)).getObject(1));
            // A TIME keeps only the time of day, placed on 1 January 1970 in the statement's zone:
            // 12:07:09 UTC.
            Assert.Equal(Millis(1970, 1, 1, 13, 7, 9, 1), time.getTime());

            DateAccessor asked = WithRows(new DateAccessor(statement, 7, 1, 93, false));
            Assert.Equal("2024-03-05 13:07:09", asked.getString(1));
            // The century byte 53 and the year byte 88 each lose 100, giving -47 and -12, so the
            // year is -4712.
            Assert.Equal("-4712-01-01 00:00:00", asked.getString(2));

            // Any other type is no conversion of a DATE.
            java.sql.SQLException error = Assert.Throws<java.sql.SQLException>(() => WithRows(new DateAccessor(statement, 7, 1, 2, false)).getObject(1));
            // Type 2 is java.sql.Types.NUMERIC.
            Assert.Equal(4, error.getErrorCode());
        }

        [Fact]
        public void WithoutFetchedRowsReadingIsError21()
        {
            // This accessor gets no row buffer from WithRows.
            DateAccessor accessor = new DateAccessor(DateBinderTests.Statement("UTC"), 7, 1, 93, false);
            Assert.Equal(21, Assert.Throws<java.sql.SQLException>(() => accessor.getObject(0)).getErrorCode());
            Assert.Equal(21, Assert.Throws<java.sql.SQLException>(() => accessor.getString(0)).getErrorCode());
        }

        [Fact]
        public void ASmallerMaximumLengthNarrowsTheRowSlot()
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("UTC");
            // A maximum length under 7 narrows the slot; 0 and 9 both give the full 7 bytes.
            Assert.Equal(3, new DateAccessor(statement, 3, 1, 93, false).byteLength);
            Assert.Equal(7, new DateAccessor(statement, 0, 1, 93, false).byteLength);
            Assert.Equal(7, new DateAccessor(statement, 9, 1, 93, false).byteLength);
        }
    }
}
