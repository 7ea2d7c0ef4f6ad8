/*
 * Tests CHAR against character sets that CharacterSet.make builds from a set id: text round-trips
 * through each set's bytes, bytes and characters a set cannot hold, an id with no converter, and
 * CHAR's conversions to numbers, booleans and padded text, and its equality.
 */
using System;
using oracle.sql;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// CHAR: text to a database character set's bytes and back (CharacterSet.make by the set's id), and its
    /// conversions to Java values.
    /// </summary>
    public class CharTests
    {
        /// <summary>
        /// Each row is a set id, a text and its expected bytes in hex; in the UTF8 row the emoji
        /// goes as two three-byte surrogate halves (EDA0BD, EDB880), while AL32UTF8 writes it as
        /// the single four-byte sequence F09F9880.
        /// </summary>
        [Theory]
        [InlineData(CharacterSet.DEFAULT_CHARSET, "Aé", "41C3A9")]
        [InlineData(CharacterSet.US7ASCII_CHARSET, "Ab", "4162")]
        [InlineData(CharacterSet.WE8ISO8859P1_CHARSET, "Aé", "41E9")]
        [InlineData(CharacterSet.WE8MSWIN1252_CHARSET, "€é", "80E9")]
        [InlineData(CharacterSet.UTF8_CHARSET, "é\U0001F600", "C3A9EDA0BDEDB880")]
        [InlineData(CharacterSet.AL32UTF8_CHARSET, "é\U0001F600", "C3A9F09F9880")]
        [InlineData(CharacterSet.AL16UTF16_CHARSET, "Aé", "004100E9")]
        [InlineData(CharacterSet.AL16UTF16LE_CHARSET, "Aé", "4100E900")]
        public void TextBecomesTheSetsBytesAndReadsBack(int oracleId, string text, string hex)
        {
            CHAR value = new CHAR(text, CharacterSet.make(oracleId));

            Assert.Equal(hex, Convert.ToHexString(value.shareBytes()));
            Assert.Equal(oracleId, value.oracleId());
            // Building a second CHAR from the expected bytes must read back the original text, so
            // both directions of the set's conversion are checked.
            Assert.Equal(text, new CHAR(Convert.FromHexString(hex), CharacterSet.make(oracleId)).getString());
        }

        [Fact]
        public void BytesNotValidInTheSetFailGetStringAndAreReplacedInToString()
        {
            CharacterSet ascii = CharacterSet.make(CharacterSet.US7ASCII_CHARSET);
            // Encoding puts 0x3F, a question mark, in place of a character the set lacks instead
            // of failing, unlike decoding below.
            Assert.Equal(new byte[] { 0x3F }, new CHAR("€", ascii).shareBytes());

            foreach (int id in new[] { CharacterSet.US7ASCII_CHARSET, CharacterSet.WE8MSWIN1252_CHARSET, CharacterSet.UTF8_CHARSET, CharacterSet.AL32UTF8_CHARSET })
            {
                // 0x81 has no character in any of these sets (a lone continuation byte in the UTF-8 ones).
                CHAR value = new CHAR(new byte[] { 0x41, 0x81 }, CharacterSet.make(id));
                // getString is strict and throws error 55, while toString on the same bytes puts
                // U+FFFD in place of 0x81.
                java.sql.SQLException error = Assert.Throws<java.sql.SQLException>(() => value.getString());
                Assert.Equal(55, error.getErrorCode());
                Assert.Equal("A\uFFFD", value.toString());
            }
            // The database's UTF8 refuses the four-byte form that AL32UTF8 takes.
            Assert.Throws<java.sql.SQLException>(() => new CHAR(Convert.FromHexString("F09F9880"), CharacterSet.make(CharacterSet.UTF8_CHARSET)).getString());
        }

        [Fact]
        public void AnUnknownSetFindsNoConverterAndFailsOnUse()
        {
            // No converter archive is shipped: the set falls to the i18n converters, which are not there either.
            CharacterSet unknown = CharacterSet.make(12345);
            Assert.Equal(12345, unknown.getOracleId());
            Assert.Null(oracle.sql.converter.CharacterConverterJDBC.getInstance(12345));

            // make accepts the id; the missing converter only shows when a CHAR is built or read,
            // as a NoClassDefFoundError naming the absent class.
            java.lang.NoClassDefFoundError error = Assert.Throws<java.lang.NoClassDefFoundError>(() => new CHAR("x", unknown));
            Assert.Equal("oracle.i18n.text.converter.CharacterConverter", error.getMessage());
            Assert.Throws<java.lang.NoClassDefFoundError>(() => new CHAR(new byte[] { 0x41 }, unknown).getString());
        }

        [Fact]
        public void TextConvertsToNumbersWithinRangeAndPadsToALength()
        {
            CharacterSet utf8 = CharacterSet.make(CharacterSet.AL32UTF8_CHARSET);

            // The surrounding spaces are dropped before the number is read.
            Assert.Equal(42, new CHAR(" 42 ", utf8).intValue());
            Assert.True(new CHAR("0.5", utf8).booleanValue());
            Assert.False(new CHAR("0.00", utf8).booleanValue());
            // 128 is one past the byte maximum of 127, so byteValue fails with code 26; text that
            // is no number fails with 59.
            Assert.Equal(26, Assert.Throws<java.sql.SQLException>(() => new CHAR("128", utf8).byteValue()).getErrorCode());
            Assert.Equal(59, Assert.Throws<java.sql.SQLException>(() => new CHAR("x", utf8).longValue()).getErrorCode());

            Assert.Equal("AB   ", new CHAR("AB", utf8, 5).getString());
            // Equal bytes in another set are another value.
            Assert.True(new CHAR("AB", utf8).equals(new CHAR("AB", CharacterSet.make(CharacterSet.AL32UTF8_CHARSET))));
            // Both sets write "AB" as 41 42, so the differing set alone decides the result.
            Assert.False(new CHAR("AB", utf8).equals(new CHAR("AB", CharacterSet.make(CharacterSet.US7ASCII_CHARSET))));
        }
    }
}
