using System;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The protocol negotiation (T4C8TTIpro) as a connection runs it: the client's versions and string sent, the
    /// server's answer read from bytes the test sets up (version, character sets, capabilities), and the answers
    /// that stop it.
    /// </summary>
    public class T4C8TTIproTests
    {
        [Fact]
        public void NegotiationSendsTheClientsVersionsAndTakesTheServersSetsAndCapabilities()
        {
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.NegotiationReply(6));
            T4CConnection connection = channel.Connection;

            connection.negotiateProtocol();

            // TTIPRO, the versions 6..1 ending with 0, "Java_TTC-8.2.0" ending with 0
            Assert.Equal("01" + "06050403020100" + Convert.ToHexString("Java_TTC-8.2.0\0"u8.ToArray()), channel.TakeSent());
            Assert.Equal(873, connection.conversion.serverCharSetId);
            Assert.Equal(2000, connection.conversion.serverNCharSetId);
            Assert.Equal(6, connection.getTTCVersion());
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, connection.serverRuntimeCapabilities);
            Assert.Equal(6, connection.mare.proSvrVer);
            // the FDO's length was read in the native form; the universal form is back for what follows
            Assert.Equal(T4CTypeRep.UNIVERSAL, connection.mare.types.getRep(T4CTypeRep.B2));
        }

        [Theory]
        [InlineData("04", 7230)]
        [InlineData("05", 8030)]
        public void OlderServersSendNoCapabilitiesAndVersion4NoNationalSet(string version, short oracleVersion)
        {
            // TTIPRO, the version, a byte, "S" and 0, character set 178, flags, no elements, then for version 5
            // the FDO (16 bytes, national set 2000 at [9..10], as [5] = [6] = 0 gives offset 6)
            string reply = "01" + version + "00" + "5300" + "0200B2" + "00" + "00";
            if (version == "05")
            {
                reply += "0010" + "00000000000000000007D00000000000";
            }
            T4C8TTIpro pro = new T4C8TTIpro(new T4CTestChannel(T4CTestChannel.Hex(reply)).Connection);

            Assert.Null(pro.receive());
            Assert.Equal(oracleVersion, pro.getOracleVersion());
            Assert.Equal(178, pro.getCharacterSet());
            Assert.Equal(version == "05" ? 2000 : 0, pro.getncharCHARSET());
            Assert.Null(pro.getServerRuntimeCapabilities());
        }

        [Fact]
        public void ElementCountOf0x8000OrMoreIsNegativeAndSkipsTheElements()
        {
            // count 0x8000 (UB2 universal), then straight on to the FDO of a version 5 server
            string reply = "01" + "05" + "00" + "00" + "0200B2" + "00" + "028000"
                + "0010" + "00000000000000000007D00000000000";
            T4C8TTIpro pro = new T4C8TTIpro(new T4CTestChannel(T4CTestChannel.Hex(reply)).Connection);

            pro.receive();
            Assert.Equal(2000, pro.getncharCHARSET());
        }

        [Theory]
        [InlineData("02", 401)]
        [InlineData("0107", 444)]
        public void WrongMessageCodeOrUnknownVersionIsRefused(string reply, int error)
        {
            T4C8TTIpro pro = new T4C8TTIpro(new T4CTestChannel(T4CTestChannel.Hex(reply)).Connection);

            Assert.Equal(error, Assert.Throws<java.sql.SQLException>(() => pro.receive()).getErrorCode());
        }

        [Fact]
        public void ReplyThatEndsEarlyRaisesIOException()
        {
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.Hex("0106005300"));

            Assert.Throws<java.io.IOException>(() => channel.Connection.negotiateProtocol());
        }
    }
}
