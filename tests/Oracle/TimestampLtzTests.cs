using System;
using oracle.sql;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// TIMESTAMPLTZ: the bytes hold the wall time of the database's zone (here +00:00; the driver takes it once per
    /// process), and Java values are read and written in the session's zone or in a calendar's.
    /// </summary>
    public class TimestampLtzTests
    {
        // 2024-03-05 12:07:09.5 UTC, 13:07:09.5 in Paris.
        private static readonly long Instant = new DateTimeOffset(2024, 3, 5, 12, 7, 9, 500, TimeSpan.Zero).ToUnixTimeMilliseconds();

        private static OracleTestConnection Session(string zone) => new OracleTestConnection { SessionTimeZone = zone };

        private static java.sql.Timestamp At(long millis) => new java.sql.Timestamp(millis);

        [Fact]
        public void ATimestampIsStoredInTheDatabaseZoneAndReadInTheSessionZone()
        {
            OracleTestConnection paris = Session("Europe/Paris");

            byte[] bytes = new TIMESTAMPLTZ(paris, At(Instant)).getBytes();

            Assert.Equal(new byte[] { 120, 124, 3, 5, 13, 8, 10, 0x1D, 0xCD, 0x65, 0x00 }, bytes);
            Assert.Equal(Instant, TIMESTAMPLTZ.toTimestamp(paris, bytes).getTime());
            Assert.Equal(500000000, TIMESTAMPLTZ.toTimestamp(paris, bytes).getNanos());
            Assert.Equal("2024-03-05 13:07:09.5 Europe/Paris", new TIMESTAMPLTZ(bytes).stringValue(paris));
            Assert.Equal("2024-03-05 07:07:09.5 America/New_York", TIMESTAMPLTZ.toString(Session("America/New_York"), bytes));
            // As TIMESTAMP WITH TIME ZONE: the UTC time, then the session zone's offset then (+01:00 as 21, 60).
            Assert.Equal(new byte[] { 120, 124, 3, 5, 13, 8, 10, 0x1D, 0xCD, 0x65, 0x00, 21, 60 }, TIMESTAMPLTZ.toTIMESTAMPTZ(paris, bytes).getBytes());
            // A string is read as a java.sql.Timestamp (local time of the process).
            Assert.Equal(new TIMESTAMPLTZ(paris, java.sql.Timestamp.valueOf("2024-03-05 13:07:09.5")).getBytes(), new TIMESTAMPLTZ(paris, "2024-03-05 13:07:09.5").getBytes());
        }

        [Fact]
        public void ADateIsMidnightAndATimeIsOnJanuaryFirstInTheSessionZone()
        {
            OracleTestConnection paris = Session("Europe/Paris");

            // Midnight in Paris is 23:00 the day before in the database zone; whole seconds take the 7-byte form.
            byte[] date = new TIMESTAMPLTZ(paris, new java.sql.Date(Instant)).getBytes();
            Assert.Equal(new byte[] { 120, 124, 3, 4, 24, 1, 1 }, date);
            Assert.Equal(new DateTimeOffset(2024, 3, 4, 23, 0, 0, TimeSpan.Zero).ToUnixTimeMilliseconds(), TIMESTAMPLTZ.toDate(paris, date).getTime());

            byte[] time = new TIMESTAMPLTZ(paris, new java.sql.Time(Instant)).getBytes();
            Assert.Equal(new byte[] { 119, 170, 1, 1, 13, 8, 10 }, time);
            java.util.Calendar local = java.util.Calendar.getInstance();
            local.setTime(TIMESTAMPLTZ.toTime(paris, time));
            Assert.Equal(new[] { 13, 7, 9 }, new[] { local.get(11), local.get(12), local.get(13) });

            OracleTestConnection gmt1900 = new OracleTestConnection { SessionTimeZone = "GMT", Use1900AsYearForTime = true };
            Assert.Equal(new byte[] { 119, 100, 1, 1, 13, 8, 10 }, new TIMESTAMPLTZ(gmt1900, new java.sql.Time(Instant)).getBytes());
        }

        [Fact]
        public void ACalendarGivesTheZoneOfTheJavaSide()
        {
            OracleTestConnection paris = Session("Europe/Paris");
            java.util.Calendar kolkata = java.util.Calendar.getInstance(java.util.TimeZone.getTimeZone("Asia/Kolkata"));

            // Written from a calendar: the calendar's zone is the session zone of the value.
            byte[] date = TIMESTAMPLTZ.toBytes(paris, kolkata, new java.sql.Date(Instant));
            Assert.Equal(new byte[] { 120, 124, 3, 4, 19, 31, 1 }, date);
            // Read with a calendar: the bytes are taken as wall time in the calendar's zone.
            byte[] bytes = new TIMESTAMPLTZ(paris, At(Instant)).getBytes();
            java.util.Calendar readIn = java.util.Calendar.getInstance(java.util.TimeZone.getTimeZone("Asia/Kolkata"));
            Assert.Equal(Instant - 19800000, TIMESTAMPLTZ.toTimestamp(paris, bytes, readIn).getTime());
        }

        [Fact]
        public void AYearOutsideMinus4712To9999IsRefused()
        {
            long year10000 = new DateTimeOffset(9999, 12, 31, 23, 30, 0, TimeSpan.Zero).ToUnixTimeMilliseconds() + 3600000;

            java.sql.SQLException error = Assert.Throws<java.sql.SQLException>(() => new TIMESTAMPLTZ(Session("Europe/Paris"), At(year10000)));
            Assert.Equal(268, error.getErrorCode());
        }
    }
}
