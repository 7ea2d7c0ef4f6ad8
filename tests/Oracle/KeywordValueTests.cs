/*
 * Checks the wire form of keyword/value pairs. Each pair is marshalled through one test channel's
 * engine, the sent bytes are compared as hex, and those bytes are then unmarshalled through a
 * fresh channel that Reader builds over them. A pair's text is sent only after doCharConversion.
 * The tests also cover chunked long values, truncated and unconvertible input, and the growth of a
 * T4CKvaldfList.
 */
using System;
using System.Linq;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// Keyword/value pairs (KeywordValueI with 2-byte lengths, KeywordValueLongI with 4-byte lengths) marshalled
    /// through a connection's engine and read back by another's, over in-memory channels, and key/value lists
    /// (T4CKvaldfList). Numbers are in the engine's universal form (a length byte, then the significant bytes).
    /// </summary>
    public class KeywordValueTests
    {
        private static T4CMAREngine Reader(byte[] bytes)
        {
            // Returns the engine of a channel built over the given bytes, which the unmarshal
            // calls then read from.
            return new T4CTestChannel(bytes).Connection.mare;
        }

        [Fact]
        public void TextPairIsWrittenWithItsLengthsAndReadsBack()
        {
            T4CTestChannel channel = new T4CTestChannel();
            KeywordValueI pair = new KeywordValueI(5, "ab", null);
            pair.doCharConversion(channel.Connection.conversion);
            pair.marshal(channel.Connection.mare);
            channel.Connection.mare.flush();

            // text length 2, text "ab" (CLR), binary length 0, keyword 5
            byte[] sent = channel.Sent.ToArray();
            // 01 02 is a one-byte number 2 (the text length), 02 61 62 is the CLR of "ab", 00 is
            // the zero binary length as a bare length byte, and 01 05 is keyword 5.
            Assert.Equal("0102026162000105", Convert.ToHexString(sent));
            KeywordValueI read = KeywordValueI.unmarshal(Reader(sent));
            Assert.Equal(5, read.getKeyword());
            Assert.Equal("ab", read.getTextValue());
            Assert.Null(read.getBinaryValue());
        }

        [Fact]
        public void TextWinsOverBinaryOnceConvertedAndIsNotSentBefore()
        {
            T4CTestChannel channel = new T4CTestChannel();
            KeywordValueI pair = new KeywordValueI(7, "x", new byte[] { 0xAA });

            pair.marshal(channel.Connection.mare);
            channel.Connection.mare.flush();
            // Before conversion the text length goes out as 00 and the binary is sent (length 01
            // 01, CLR 01 AA), then keyword 01 07.
            Assert.Equal("00010101AA0107", channel.TakeSent());

            pair.doCharConversion(channel.Connection.conversion);
            pair.marshal(channel.Connection.mare);
            channel.Connection.mare.flush();
            byte[] sent = channel.Sent.ToArray();
            // After conversion the text "x" is sent (length 01 01, CLR 01 78) and the binary
            // length is 00, so 0xAA no longer appears.
            Assert.Equal("0101017800" + "0107", Convert.ToHexString(sent));
            KeywordValueI read = KeywordValueI.unmarshal(Reader(sent));
            Assert.Equal("x", read.getTextValue());
            Assert.Null(read.getBinaryValue());
        }

        [Fact]
        public void LongPairTakesFourByteLengthsAndChunksALongValue()
        {
            T4CTestChannel channel = new T4CTestChannel();
            byte[] value = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
            KeywordValueLongI pair = new KeywordValueLongI(9, null, value);
            pair.doCharConversion(channel.Connection.conversion);
            pair.marshal(channel.Connection.mare);
            channel.Connection.mare.flush();

            // text length 0, binary length 300, the value as a long CLR (marker FE, chunks of 252 and 48 bytes, 0),
            // keyword 9 (2 bytes even here)
            string expected = "00" + "02012C" + "FE" + "FC" + Convert.ToHexString(value, 0, 252) + "30"
                + Convert.ToHexString(value, 252, 48) + "00" + "0109";
            byte[] sent = channel.Sent.ToArray();
            // 02 01 2C is the length 0x012C = 300, and reading back joins the 252- and 48-byte
            // chunks into the 300-byte value.
            Assert.Equal(expected, Convert.ToHexString(sent));
            KeywordValueLongI read = KeywordValueLongI.unmarshal(Reader(sent));
            Assert.Equal(9, read.getKeyword());
            Assert.Null(read.getTextValue());
            Assert.Equal(value, read.getBinaryValue());
            // For this 300-byte value, toString shows only the first 50 bytes in hex, then "...".
            Assert.Equal("keyword    : 9\ntext value : null\nbin value  : " + Convert.ToHexString(value, 0, 50) + "...\n", read.toString());
        }

        [Fact]
        public void KeyValueListGrowsPastThirtyAndKeepsItsEntriesAndFlags()
        {
            T4CKvaldfList list = new T4CKvaldfList(new T4CTestChannel().Connection.conversion);
            // The three-argument add records flag 1 for K0, while the two-argument adds below
            // leave flag 0.
            list.add("K0", new byte[] { 0x10 }, 1);
            for (int i = 1; i <= 30; i++)
            {
                list.add("K" + i, new byte[] { (byte)i });
            }
            Assert.Equal(31, list.size());
            // getKeys gives an array 60 long while size() is 31, so the entry count comes from
            // size(), not from the array.
            Assert.Equal(60, list.getKeys().Length);
            Assert.Equal("K0"u8.ToArray(), list.getKeys()[0]);
            Assert.Equal(new byte[] { 0x10 }, list.getValues()[0]);
            Assert.Equal("K30"u8.ToArray(), list.getKeys()[30]);
            Assert.Equal(new byte[] { 30 }, list.getValues()[30]);
            Assert.Equal(1, list.getFlags()[0]);
            Assert.Equal(0, list.getFlags()[30]);
        }

        [Fact]
        public void PairThatEndsEarlyRaisesIOException()
        {
            // text length 5, but the CLR stops after one of its bytes
            Assert.Throws<java.io.IOException>(() => KeywordValueI.unmarshal(Reader(T4CTestChannel.Hex("01050561"))));
        }

        [Fact]
        public void TextNotValidInTheServersSetRaisesError55()
        {
            // The input has text length 1, CLR 01 FF, binary length 0 and keyword 5; reading the
            // byte 0xFF as text fails with code 55.
            java.sql.SQLException error = Assert.Throws<java.sql.SQLException>(
                () => KeywordValueLongI.unmarshal(Reader(T4CTestChannel.Hex("010101FF000105"))));
            Assert.Equal(55, error.getErrorCode());
        }
    }
}
