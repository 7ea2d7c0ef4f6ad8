using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>Reading an OUT RAW parameter: the bytes a row holds, as they are and as hexadecimal text.</summary>
    public class OutRawAccessorTests
    {
        private static OutRawAccessor Accessor(int maxLength)
        {
            T4CPreparedStatement statement = DateBinderTests.Statement("UTC");
            // The server's version, known from the logon (asking for it would be a round trip).
            statement.connection.versionNumber = 11202;
            return new OutRawAccessor(statement, maxLength, 1, 0);
        }

        [Fact]
        public void ARowReadsAsItsBytesAndAsHexText()
        {
            OutRawAccessor accessor = Accessor(4);
            // Row 0 holds 2 bytes, row 1 is NULL, row 2 holds 4 bytes; rows are 4 bytes apart.
            accessor.rowSpaceByte = new byte[] { 0x0A, 0xFF, 9, 9, 9, 9, 9, 9, 1, 2, 3, 0xC4 };
            accessor.rowSpaceIndicator = new short[] { 0, -1, 0, 2, 0, 4 };
            accessor.indicatorIndex = 0;
            accessor.lengthIndex = 3;

            Assert.Equal(new byte[] { 0x0A, 0xFF }, accessor.getBytes(0));
            Assert.Equal("010203C4", accessor.getString(2));
            Assert.Equal(new byte[] { 1, 2, 3, 0xC4 }, Assert.IsType<byte[]>(accessor.getObject(2)));
            Assert.Equal(new byte[] { 0x0A, 0xFF }, Assert.IsType<oracle.sql.RAW>(accessor.getOracleObject(0)).getBytes());
            Assert.Null(accessor.getBytes(1));
            Assert.Null(accessor.getString(1));
        }

        [Fact]
        public void TheSlotIsTheAskedLengthUpTo32767AndARowBufferIsNeeded()
        {
            Assert.Equal(100, Accessor(100).byteLength);
            Assert.Equal(32767, Accessor(0).byteLength);
            Assert.Equal(32767, Accessor(40000).byteLength);
            Assert.Equal(21, Assert.Throws<java.sql.SQLException>(() => Accessor(4).getBytes(0)).getErrorCode());
        }
    }
}
