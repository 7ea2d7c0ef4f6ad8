using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The header of a reply's row data (RxHeaderMessage.unmarshalV10) read from bytes the test sets up: its
    /// numbers, the bit vector of the columns it hands to the row data, and the second vector it skips.
    /// </summary>
    public class T4CRxHeaderTests
    {
        [Fact]
        public void HeaderHandsItsBitVectorToTheRowDataAndSkipsTheSecond()
        {
            // flags, requests 1, iteration 0, iterations 1, buffer length 0 (UB2s), the bit vector of columns 0 and 2
            // (DALC of 1 byte), a second DALC of 2 bytes, then what follows the header
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.Hex(
                "00" + "0101" + "00" + "0101" + "00" + "0101" + "0105" + "0102" + "02AABB" + "7F"));
            TtcRxData rows = new TtcRxData();

            new RxHeaderMessage(channel.Connection).unmarshalV10(rows);

            Assert.Equal(new byte[] { 0x05 }, rows.bitVector);
            Assert.Equal(0x7F, channel.Connection.mare.unmarshalUB1());
        }

        [Fact]
        public void HeaderThatEndsEarlyRaisesIOException()
        {
            T4CTestChannel channel = new T4CTestChannel(T4CTestChannel.Hex("00" + "0101"));

            Assert.Throws<java.io.IOException>(() => new RxHeaderMessage(channel.Connection).unmarshalV10(new TtcRxData()));
        }
    }
}
