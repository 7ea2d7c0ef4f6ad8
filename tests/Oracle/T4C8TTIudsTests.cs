using System;
using System.Text;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The description of a user-defined type's column (T4C8TTIuds, with its T4CTTIoac) read from bytes the test
    /// sets up, on a connection whose protocol negotiation gave the TTC version that decides the fields sent.
    /// </summary>
    public class T4C8TTIudsTests
    {
        [Theory]
        [InlineData(2, (short)-1)]
        [InlineData(3, (short)2)]
        [InlineData(6, (short)2)]
        public void DescriptionReadsNamesAndTheFieldsOfTheTtcVersion(byte ttcVersion, short kernelPosition)
        {
            string oac = "6C" + "00" + "00" + "00" + "0207D0" + "00" + "00"  // type 108, flags, precision, scale, max length 2000, ...
                + "0110" + "10" + "000102030405060708090A0B0C0D0E0F"             // the type id (DALC of 16 bytes)
                + "0101" + "00" + "01"                                           // type version 1, set 0, form 1
                + (ttcVersion >= 3 ? "00" : "");                                 // max length in characters
            string uds = "01" + "05"                                             // nullable, a byte
                + "0104" + "04" + "4E414D45"                                     // column "NAME": count 4
                + "0105" + "05" + "53434F5454"                                   // schema "SCOTT": count 5
                + "0103" + "04" + "C3844452"                                     // type "ÄDR": 3 characters, 4 bytes
                + (ttcVersion >= 3 ? "0102" : "")                                // kernel position 2
                + (ttcVersion >= 6 ? "0101" : "")                                // flags
                + "7F";                                                          // what follows the description
            byte[] negotiation = T4CTestChannel.NegotiationReply(ttcVersion);
            T4CTestChannel channel = new T4CTestChannel(Concat(negotiation, T4CTestChannel.Hex(oac + uds)));
            channel.Connection.negotiateProtocol();
            T4C8TTIuds description = new T4C8TTIuds(channel.Connection);

            description.unmarshal();

            Assert.Equal("NAME", Encoding.UTF8.GetString(description.getColumName()));
            Assert.Equal(4, description.getColumNameByteLength());
            Assert.Equal("SCOTT", Encoding.UTF8.GetString(description.getSchemaName()));
            Assert.Equal(5, description.getSchemaCharLength());
            Assert.Equal("ÄDR", Encoding.UTF8.GetString(description.getTypeName()));
            Assert.Equal(3, description.getTypeCharLength());
            Assert.Equal(kernelPosition, description.getKernelPosition());
            Assert.Equal(0x7F, channel.Connection.mare.unmarshalUB1());
        }

        [Fact]
        public void DescriptionThatEndsEarlyRaisesIOException()
        {
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.Hex("6C000000"));

            Assert.Throws<java.io.IOException>(() => new T4C8TTIuds(channel.Connection).unmarshal());
        }

        private static byte[] Concat(byte[] first, byte[] second)
        {
            byte[] all = new byte[first.Length + second.Length];
            first.CopyTo(all, 0);
            second.CopyTo(all, first.Length);
            return all;
        }
    }
}
