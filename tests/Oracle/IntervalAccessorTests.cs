/*
 * Checks the interval accessors by pointing them at a hand-filled row buffer and indicator array
 * instead of fetched rows. Rows are then read back as text, as INTERVALDS or INTERVALYM objects
 * and as raw bytes. Rows sets the buffer and the indicator layout that each test shares. The last
 * test reads a row shorter than its slot and an accessor never given a buffer.
 */
using oracle.jdbc.driver;
using oracle.sql;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// Reading INTERVAL DAY TO SECOND (11 bytes: days and nanoseconds offset by 0x80000000, hours, minutes and seconds
    /// + 60) and INTERVAL YEAR TO MONTH (5 bytes: years offset by 0x80000000, months + 60) columns.
    /// </summary>
    public class IntervalAccessorTests
    {
        private static T Rows<T>(T accessor, byte[] bytes, short[] indicators) where T : Accessor
        {
            accessor.rowSpaceByte = bytes;
            accessor.rowSpaceIndicator = indicators;
            // Null indicators at 0..2, lengths at 3..5.
            accessor.indicatorIndex = 0;
            accessor.lengthIndex = 3;
            return accessor;
        }

        [Fact]
        public void DayToSecondRowsReadAsINTERVALDSAndText()
        {
            // Days 0x80000003 - 0x80000000 = 3, hours 64 - 60 = 4, minutes 5, seconds 6,
            // nanoseconds 0xAF072F40 - 0x80000000 = 789000000, so "3 04:05:06.789". The negative
            // row gives -3, -4, -5, -6 and -789000000, and its text carries one leading minus.
            byte[] positive = { 0x80, 0, 0, 3, 64, 65, 66, 0xAF, 0x07, 0x2F, 0x40 };
            byte[] negative = { 0x7F, 0xFF, 0xFF, 0xFD, 56, 55, 54, 0x50, 0xF8, 0xD0, 0xC0 };
            // Three 11-byte slots: row 0 at 0, row 1 left zero for the NULL row, row 2 at 22.
            byte[] bytes = new byte[33];
            positive.CopyTo(bytes, 0);
            negative.CopyTo(bytes, 22);
            // Described as the server gives it: row 1 NULL.
            IntervaldsAccessor accessor = Rows(new IntervaldsAccessor(DateBinderTests.Statement("UTC"), 11, true, 0, 0, 0, 0, 0, 1), bytes, new short[] { 0, -1, 0, 11, 0, 11 });

            Assert.Equal("3 04:05:06.789", accessor.getString(0));
            Assert.Equal("-3 04:05:06.789", accessor.getString(2));
            Assert.Equal(negative, Assert.IsType<INTERVALDS>(accessor.getObject(2)).getBytes());
            Assert.Equal(positive, accessor.getOracleObject(0).getBytes());
            Assert.Null(accessor.getObject(1));
            Assert.Null(accessor.getString(1));
        }

        [Fact]
        public void YearToMonthRowsReadAsINTERVALYMAndText()
        {
            // Row 0: 0x80000001 is 1 year and 66 - 60 = 6 months, "1-6". Row 1 is the NULL slot.
            // Row 2: 0x7FFFFFFF is -1 year and 54 - 60 = -6 months, "-1-6".
            byte[] bytes = { 0x80, 0, 0, 1, 66, 0, 0, 0, 0, 0, 0x7F, 0xFF, 0xFF, 0xFF, 54 };
            IntervalymAccessor accessor = Rows(new IntervalymAccessor(DateBinderTests.Statement("UTC"), 5, 1, 0, false), bytes, new short[] { 0, -1, 0, 5, 0, 5 });

            Assert.Equal("1-6", accessor.getString(0));
            Assert.Equal("-1-6", accessor.getString(2));
            Assert.Equal(new byte[] { 0x80, 0, 0, 1, 66 }, Assert.IsType<INTERVALYM>(accessor.getObject(0)).getBytes());
            Assert.Equal(new byte[] { 0x7F, 0xFF, 0xFF, 0xFF, 54 }, accessor.getOracleObject(2).getBytes());
            Assert.Null(accessor.getObject(1));
        }

        [Fact]
        public void OnlyTheStoredLengthIsReadAndARowBufferIsNeeded()
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("UTC");
            // Row 0 holds 4 of its 5 bytes.
            IntervalymAccessor accessor = Rows(new IntervalymAccessor(statement, 0, 1, 0, false), new byte[] { 1, 2, 3, 4, 9 }, new short[] { 0, 0, 0, 4, 0, 0 });
            // The length indicator 4 decides, so the slot's fifth byte, 9, is left out.
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, accessor.getINTERVALYM(0).getBytes());

            IntervaldsAccessor unfetched = new IntervaldsAccessor(statement, 0, 1, 0, false);
            // Built without Rows, the accessor has no row buffer, so each read fails with code 21
            // instead of returning data.
            Assert.Equal(21, Assert.Throws<java.sql.SQLException>(() => unfetched.getINTERVALDS(0)).getErrorCode());
            Assert.Equal(21, Assert.Throws<java.sql.SQLException>(() => unfetched.getString(0)).getErrorCode());
            IntervalymAccessor unfetchedYm = new IntervalymAccessor(statement, 0, 1, 0, false);
            Assert.Equal(21, Assert.Throws<java.sql.SQLException>(() => unfetchedYm.getString(0)).getErrorCode());
        }
    }
}
