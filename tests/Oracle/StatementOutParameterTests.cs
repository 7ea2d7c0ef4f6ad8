using System;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The OUT parameters of a call: registerOutParameter gives each the accessor of its type, the execution lays out
    /// its room in the bind buffers, and the getters read there what the server's reply puts (wasNull from the null
    /// indicator); the rules (not registered 3, no value yet 21, a type no accessor reads 23, no conversion 4).
    /// </summary>
    public class StatementOutParameterTests
    {
        [Fact]
        public void AnOutValueIsReadWhereTheReplyPutsItAndNullReadsAsNull()
        {
            T4CCallableStatement call = StatementBindTests.Call("BEGIN :due := SYSDATE; :id := HEXTORAW('0AFF'); END;");
            // The server's version, known from the logon (asking for it would be a round trip).
            call.connection.versionNumber = 11202;
            call.registerOutParameter("due", 93);
            call.registerOutParameter("id", -3, 0, 4);
            StatementBindTests.Execute(call);

            // The reply: 2024-03-05 10:15:30 for :due (7 bytes at 0) and two bytes for :id (at 7, rows 4 bytes).
            Array.Copy(Convert.FromHexString("787C03050B101F" + "0AFF"), call.bindBytes, 9);
            call.bindIndicators[0] = 0;
            call.bindIndicators[1] = 7;
            call.bindIndicators[2] = 0;
            call.bindIndicators[3] = 2;

            Assert.Equal(new DateTimeOffset(2024, 3, 5, 10, 15, 30, TimeSpan.Zero).ToUnixTimeMilliseconds(), call.getTimestamp("due").getTime());
            Assert.Equal(new DateTimeOffset(2024, 3, 5, 10, 15, 30, TimeSpan.FromHours(1)).ToUnixTimeMilliseconds(), call.getDate(1, java.util.Calendar.getInstance(java.util.TimeZone.getTimeZone("Europe/Berlin"))).getTime());
            Assert.Equal("787C03050B101F", Convert.ToHexString(call.getDATE(1).getBytes()));
            Assert.False(call.wasNull());
            Assert.Equal("0AFF", call.getString(2));
            Assert.Equal(new byte[] { 0x0A, 0xFF }, call.getBytes("ID"));
            Assert.Equal(new byte[] { 0x0A, 0xFF }, call.privateGetBytes(2));
            Assert.Equal(4, Assert.Throws<java.sql.SQLException>(() => call.getInt(1)).getErrorCode());
            Assert.Equal(4, Assert.Throws<java.sql.SQLException>(() => call.getNUMBER(2)).getErrorCode());

            call.bindIndicators[0] = -1;
            Assert.Null(call.getTimestamp(1));
            Assert.True(call.wasNull());
            Assert.Equal(0, call.getInt(1));
            Assert.Null(call.getDATE(1));
        }

        [Fact]
        public void ReadingAParameterNotRegisteredRaises3AndBeforeTheExecution21()
        {
            T4CCallableStatement call = StatementBindTests.Call("BEGIN :a := F(:b); END;");
            call.registerOutParameter(1, 91);
            call.setInt(2, 5);

            Assert.Equal(21, Assert.Throws<java.sql.SQLException>(() => call.getDate(1)).getErrorCode());
            Assert.Equal(3, Assert.Throws<java.sql.SQLException>(() => call.getString(2)).getErrorCode());
            Assert.Equal(3, Assert.Throws<java.sql.SQLException>(() => call.getString(0)).getErrorCode());
            Assert.Equal(3, Assert.Throws<java.sql.SQLException>(() => call.registerOutParameter(0, 91)).getErrorCode());
        }

        [Theory]
        [InlineData(12)]
        [InlineData(2)]
        [InlineData(2002)]
        public void ATypeNoAccessorReadsRaises23(int sqlType)
        {
            T4CCallableStatement call = StatementBindTests.Call("BEGIN :a := F; END;");

            Assert.Equal(23, Assert.ThrowsAny<java.sql.SQLException>(() => call.registerOutParameter(1, sqlType)).getErrorCode());
            Assert.Equal(23, Assert.ThrowsAny<java.sql.SQLException>(() => call.registerIndexTableOutParameter(1, 10, sqlType, 0)).getErrorCode());
        }
    }
}
