/*
 * The tests run a T4CConnection over T4CTestChannel, whose bytes are the server's replies in the
 * order the calls read them. Each test sets the connection's fields directly, makes the calls,
 * then checks the hex TakeSent returns and the fields the calls changed.
 */
using oracle.jdbc.driver;
using Xunit;
using InstanceProperty = oracle.jdbc.@internal.OracleConnection.InstanceProperty;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The thin connection's session calls over an in-memory channel: ending a proxy session (logoff, then the session
    /// switch call, function 0x65: session id, serial number, mode), rollback and close (logoff), and what the
    /// connection reads from the session: its time zone offset and the server's runtime capabilities.
    /// </summary>
    public class T4CConnectionSessionTests
    {
        [Fact]
        public void ClosingAProxySessionLogsItOffAndSwitchesBackToTheSavedUser()
        {
            // Two status parts with return code 0: one for the logoff, one for the session switch.
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.Hex("0400" + "0400"));
            T4CConnection connection = channel.Connection;
            connection.sessionId = 12;
            connection.serialNumber = 34;
            connection.userName = "PROXY";
            connection.savedUser = "SCOTT";

            connection.closeProxySession();

            // logoff (call 1), then the session switch (call 2): session 12, serial 34, mode 1
            Assert.Equal("030901" + "036502" + "010C" + "0122" + "0101", channel.TakeSent());
            // Only after the switch succeeds does the saved user become the user name again.
            Assert.Equal("SCOTT", connection.userName);
        }

        [Fact]
        public void FailedSessionSwitchKeepsTheProxyUser()
        {
            // The logoff reads its full status, but the switch's reply stops after 04, so reading
            // its return code runs out of bytes.
            T4CConnection connection = new T4CTestChannel(T4CTestChannel.Hex("0400" + "04")).Connection;
            connection.userName = "PROXY";
            connection.savedUser = "SCOTT";

            java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => connection.closeProxySession());

            // Code 2 is what a reply ending early raises, and the user name changes only after a
            // successful switch.
            Assert.Equal(2, error.getErrorCode());
            Assert.Equal("PROXY", connection.userName);
        }

        [Fact]
        public void RollbackAndCloseSendTheirCallsAndCloseEndsTheSession()
        {
            // Only two replies are needed: rollback and the first close each read one status, and
            // the second close reads nothing.
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.Hex("0400" + "0400"));
            T4CConnection connection = channel.Connection;

            connection.rollback();
            connection.close();
            connection.close();

            // Sequence numbers run on across calls on one connection: rollback is call 1, the
            // first close's logoff is call 2, and the second close sends nothing.
            Assert.Equal("030F01" + "030902", channel.TakeSent());
            Assert.True(connection.isClosed());
        }

        [Theory]
        [InlineData("+05:30", "+05:30")]
        [InlineData("UTC", "+00:00")]
        public void SessionTimeZoneOffsetComesFromTheSessionsTimeZone(string zone, string offset)
        {
            T4CConnection connection = new T4CTestChannel().Connection;
            // The offset is worked out from this property: a numeric offset comes back as it is,
            // and a named zone such as UTC comes back as its offset, +00:00.
            connection.getServerSessionInfo().setProperty("SESSION_TIME_ZONE", zone);

            Assert.Equal(offset, connection.getSessionTimeZoneOffset());
        }

        [Fact]
        public void InstancePropertiesAreBytesOfTheRuntimeCapabilities()
        {
            T4CConnection connection = new T4CTestChannel().Connection;
            connection.serverRuntimeCapabilities = new byte[] { 0, 1, 2, 3, 4, 0xFF };

            Assert.Equal((byte)0xFF, connection.getInstanceProperty(InstanceProperty.RUNTIME_CAPABILITY_5));
            Assert.Equal((byte)3, connection.getInstanceProperty(InstanceProperty.RUNTIME_CAPABILITY_3));

            connection.serverRuntimeCapabilities = new byte[] { 0, 1, 2, 3 };
            Assert.Equal((byte)3, connection.getInstanceProperty(InstanceProperty.RUNTIME_CAPABILITY_3));
            // Capabilities are read by index, so with four bytes index 3 still gives 3, but index
            // 5 lies past the end and raises error 256.
            Assert.Equal(256, Assert.ThrowsAny<java.sql.SQLException>(() => connection.getInstanceProperty(InstanceProperty.RUNTIME_CAPABILITY_5)).getErrorCode());
        }
    }
}
