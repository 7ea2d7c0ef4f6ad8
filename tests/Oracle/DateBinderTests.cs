using System;
using System.IO;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// Binding dates and timestamps: the binders put a parameter's value into the statement's bind buffers in the
    /// wire format (DATE's 7 bytes: century+100, year+100, month, day, hour+1, minute+1, second+1; TIMESTAMP's 11),
    /// with its length and null indicator, at the offsets the bind call gives.
    /// </summary>
    public class DateBinderTests
    {
        // A prepared statement of a thin connection (no server: nothing is sent) whose dates are in the given zone.
        internal static T4CPreparedStatement Statement(string zone)
        {
            T4CConnection connection = new T4CConnection(new MemoryStream(), new MemoryStream());
            T4CPreparedStatement statement = new T4CPreparedStatement(connection, "INSERT INTO T VALUES (?, ?)");
            statement.defaultTimeZone = java.util.TimeZone.getTimeZone(zone);
            return statement;
        }

        private static long Millis(int year, int month, int day, int hour, int minute, int offsetHours)
        {
            return new DateTimeOffset(year, month, day, hour, minute, 0, TimeSpan.FromHours(offsetHours)).ToUnixTimeMilliseconds();
        }

        // Binds parameter 1 (of two) of row 0 with bytes at 3, the null indicator at 1 and the length at 5.
        private static void Bind(Binder binder, OraclePreparedStatement statement, byte[] bytes, short[] indicators, bool clear = false)
        {
            binder.bind(statement, 1, 0, 0, bytes, null, indicators, 7, 0, 3, 0, 5, 1, clear);
        }

        [Fact]
        public void DateBinderWritesTheLocalDateAtMidnight()
        {
            T4CPreparedStatement statement = Statement("Europe/Berlin");
            // 2024-03-05 16:45 in Berlin is 15:45 UTC: the date is Berlin's, the time of day is dropped.
            statement.parameterDate = new[] { new java.sql.Date[] { null, new java.sql.Date(Millis(2024, 3, 5, 16, 45, 1)) } };
            byte[] bytes = new byte[12];
            short[] indicators = { 9, 9, 9, 9, 9, 9 };

            DateBinder binder = new DateBinder();
            Bind(binder, statement, bytes, indicators);

            Assert.Equal(new byte[] { 0, 0, 0, 120, 124, 3, 5, 1, 1, 1, 0, 0 }, bytes);
            Assert.Equal(new short[] { 9, 0, 9, 9, 9, 7 }, indicators);
            Assert.Equal(12, binder.type);
            Assert.Equal(7, binder.bytelen);
            Assert.NotNull(statement.parameterDate[0][1]);
        }

        [Fact]
        public void DaylightSavingThatPassesMidnightMovesTheDayMonthAndYearOn()
        {
            // Berlin in summer: 2024-07-01 00:30 local is 2024-06-30 22:30 UTC; the raw offset alone gives 23:30 on
            // 30 June, the daylight saving hour moves it into July.
            T4CPreparedStatement berlin = Statement("Europe/Berlin");
            berlin.parameterDate = new[] { new java.sql.Date[] { null, new java.sql.Date(Millis(2024, 7, 1, 0, 30, 2)) } };
            byte[] bytes = new byte[12];
            Bind(new DateBinder(), berlin, bytes, new short[6]);
            Assert.Equal(new byte[] { 120, 124, 7, 1 }, bytes[3..7]);

            // Sydney in summer (January): 2024-01-01 00:30 local is still 2023 with the raw offset alone.
            T4CPreparedStatement sydney = Statement("Australia/Sydney");
            sydney.parameterDate = new[] { new java.sql.Date[] { null, new java.sql.Date(Millis(2024, 1, 1, 0, 30, 11)) } };
            Bind(new DateBinder(), sydney, bytes, new short[6]);
            Assert.Equal(new byte[] { 120, 124, 1, 1 }, bytes[3..7]);
        }

        [Fact]
        public void DatesBeforeTheGregorianCutoverAreJulian()
        {
            // The day before 15 October 1582 (Gregorian) is 4 October 1582 (Julian).
            T4CPreparedStatement statement = Statement("UTC");
            statement.parameterDate = new[] { new java.sql.Date[] { null, new java.sql.Date(-12219292800000L - 86400000L) } };
            byte[] bytes = new byte[12];
            Bind(new DateBinder(), statement, bytes, new short[6]);
            Assert.Equal(new byte[] { 115, 182, 10, 4, 1, 1, 1 }, bytes[3..10]);
        }

        [Fact]
        public void AYearPast9999IsRefused()
        {
            T4CPreparedStatement statement = Statement("UTC");
            // 10000-01-01 00:00 UTC.
            statement.parameterDate = new[] { new java.sql.Date[] { null, new java.sql.Date(253402300800000L) } };
            java.sql.SQLException error = Assert.Throws<java.sql.SQLException>(() => Bind(new DateBinder(), statement, new byte[12], new short[6]));
            Assert.Equal(268, error.getErrorCode());
            Assert.Equal("22008", error.getSQLState());
        }

        [Fact]
        public void ANullDateSetsOnlyTheNullIndicatorAndClearingDropsTheValue()
        {
            T4CPreparedStatement statement = Statement("UTC");
            statement.parameterDate = new[] { new java.sql.Date[] { null, null } };
            byte[] bytes = { 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7 };
            short[] indicators = { 9, 9, 9, 9, 9, 9 };
            Bind(new DateBinder(), statement, bytes, indicators);
            Assert.Equal(new short[] { 9, -1, 9, 9, 9, 9 }, indicators);
            Assert.All(bytes, b => Assert.Equal(7, b));

            // With clearPriorBindValues the value is bound, then dropped from the parameter array.
            statement.parameterDate[0][1] = new java.sql.Date(Millis(2024, 3, 5, 0, 0, 0));
            Bind(new DateBinder(), statement, bytes, indicators, clear: true);
            Assert.Equal(0, indicators[1]);
            Assert.Null(statement.parameterDate[0][1]);

            // The null binder writes the indicator only and copies as itself.
            DateNullBinder nullBinder = new DateNullBinder();
            Bind(nullBinder, statement, bytes, indicators);
            Assert.Equal(-1, indicators[1]);
            Assert.Equal(7, indicators[5]);
            Assert.Same(nullBinder, nullBinder.copyingBinder());
        }

        [Fact]
        public void DatumBindersCopyTheValuesBytesWithTheirLength()
        {
            T4CPreparedStatement statement = Statement("UTC");
            // 2024-03-05 13:07:09.123456789 as a TIMESTAMP; the other parameter holds no value.
            byte[] timestamp = { 120, 124, 3, 5, 14, 8, 10, 0x07, 0x5B, 0xCD, 0x15 };
            statement.parameterDatum = new[] { new byte[][] { null, timestamp } };
            byte[] bytes = new byte[16];
            short[] indicators = { 9, 9, 9, 9, 9, 9 };

            OracleTimestampBinder binder = new OracleTimestampBinder();
            binder.bind(statement, 1, 0, 0, bytes, null, indicators, 11, 0, 2, 0, 5, 1, true);

            Assert.Equal(timestamp, bytes[2..13]);
            Assert.Equal(new short[] { 9, 0, 9, 9, 9, 11 }, indicators);
            Assert.Null(statement.parameterDatum[0][1]);
            Assert.Equal(180, binder.type);
            Assert.Equal(11, binder.bytelen);

            binder.bind(statement, 0, 0, 0, bytes, null, indicators, 11, 0, 2, 0, 5, 1, false);
            Assert.Equal(-1, indicators[1]);

            OracleDateBinder dateBinder = new OracleDateBinder();
            Assert.Equal(12, dateBinder.type);
            Assert.Equal(7, dateBinder.bytelen);
        }

        [Fact]
        public void EveryDateBinderSharesOneCopyingBinderOfItsType()
        {
            Binder dateCopy = new DateBinder().copyingBinder();
            Assert.IsType<DateCopyingBinder>(dateCopy);
            Assert.Same(dateCopy, new OracleDateBinder().copyingBinder());
            Assert.Equal(12, dateCopy.type);
            Assert.Equal(7, dateCopy.bytelen);

            Binder timestampCopy = new OracleTimestampBinder().copyingBinder();
            Assert.Same(timestampCopy, new OracleTimestampBinder().copyingBinder());
            Assert.Equal(180, timestampCopy.type);
            Assert.Equal(11, timestampCopy.bytelen);
            Assert.Same(timestampCopy, timestampCopy.copyingBinder());
        }
    }
}
