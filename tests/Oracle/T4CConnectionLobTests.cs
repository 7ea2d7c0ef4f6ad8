/*
 * Drives the thin connection's LOB and BFILE methods over a T4CTestChannel that is preloaded with
 * concatenated replies and records what is sent. Request and Reply build the expected hex with the
 * U4 and Dalc encoders, and each test compares the recorded bytes with them. The replies are
 * consumed in order, one for each call. On a channel's connection the sequence number starts at 1
 * and keeps rising across calls and streams. Several tests also show when a check or a prefetch
 * means nothing is sent at all.
 */
using System;
using System.Text;
using oracle.jdbc.driver;
using oracle.sql;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The thin connection's LOB and BFILE operations followed to the channel: the LOB operations call (TTIFUN 03,
    /// function 0x64, the call's sequence number, then operation, locator, offset, amount, argument, flag and data; see
    /// T4C8TTILob) as the connection writes it, and the reply (locator, amount, flag, data) as the test sets it up.
    /// </summary>
    public class T4CConnectionLobTests
    {
        /// <summary>
        /// The default four-byte locator given to the BLOB, BFILE and CLOB under test.
        /// </summary>
        private const string Locator = "AABBCCDD";

        // A universal UB4 (as the engine writes B4 numbers): a length byte, then the significant bytes.
        private static string U4(long value)
        {
            // For example, 1000 gives "3E8", which is padded to "03E8" and then prefixed with its
            // byte count to make "0203E8". A value of 0 gives the empty string, so it is encoded
            // as "00".
            string hex = value == 0 ? "" : value.ToString("X");
            hex = hex.Length % 2 == 1 ? "0" + hex : hex;
            return (hex.Length / 2).ToString("X2") + hex;
        }

        // A DALC of the bytes in hex: the count (UB4), then the bytes as a short CLR.
        private static string Dalc(string hex)
        {
            // For example, "0807" gives "0102" + "02" + "0807". Empty data gives just "00", with
            // no count byte after it.
            int count = hex.Length / 2;
            return U4(count) + (count == 0 ? "" : count.ToString("X2") + hex);
        }

        /// <summary>
        /// The sequence is written as a single byte of two hex digits.
        /// </summary>
        private static string Request(int sequence, int operation, string locator = Locator, long offset = 0, long amount = 0, int argument = 0, bool flag = false, string data = "")
        {
            return "0364" + sequence.ToString("X2") + U4(operation) + Dalc(locator) + U4(offset) + U4(amount) + U4(argument)
                + (flag ? "01" : "00") + Dalc(data);
        }

        /// <summary>
        /// A reply starts with "08" and always ends with "0400".
        /// </summary>
        private static string Reply(long amount = 0, bool flag = false, string data = "", string locator = "")
        {
            return "08" + Dalc(locator) + U4(amount) + (flag ? "01" : "00") + Dalc(data) + "0400";
        }

        /// <summary>
        /// All replies are joined into one byte stream, so a test that expects no round trip passes
        /// no replies at all.
        /// </summary>
        private static T4CTestChannel Channel(params string[] replies)
        {
            return new T4CTestChannel(T4CTestChannel.Hex(string.Concat(replies)));
        }

        /// <summary>
        /// Binding the locator to the channel's connection is what makes the BLOB's own methods,
        /// such as length(), send their calls on this channel.
        /// </summary>
        private static BLOB Blob(T4CTestChannel channel, string locator = Locator)
        {
            BLOB blob = new BLOB(T4CTestChannel.Hex(locator));
            blob.setPhysicalConnectionOf(channel.Connection);
            return blob;
        }

        private static BFILE Bfile(T4CTestChannel channel, string locator = Locator)
        {
            BFILE bfile = new BFILE(T4CTestChannel.Hex(locator));
            bfile.setPhysicalConnectionOf(channel.Connection);
            return bfile;
        }

        private static int Code(Action action)
        {
            return Assert.ThrowsAny<java.sql.SQLException>(action).getErrorCode();
        }

        [Fact]
        public void BlobLengthSendsTheLobCallAndReturnsTheServersLength()
        {
            T4CTestChannel channel = Channel(Reply(amount: 1000));

            // length() is operation 1, and the reply's amount, 1000, becomes the result.
            Assert.Equal(1000L, Blob(channel).length());

            Assert.Equal(Request(1, 1), channel.TakeSent());
        }

        [Fact]
        public void GetBytesTakesThePrefetchedStartAndAsksTheServerForTheRest()
        {
            T4CTestChannel channel = Channel(Reply(amount: 4, data: "05060708"));
            BLOB blob = Blob(channel);
            // The prefetch holds four bytes of a ten-byte LOB. Reading 6 bytes from offset 3 takes
            // positions 3 and 4 from the prefetch and asks the server for the remaining 4 from
            // offset 5.
            blob.setPrefetchedData(new byte[] { 1, 2, 3, 4 }, 4, 10L);
            byte[] buffer = new byte[6];

            Assert.Equal(6, channel.Connection.getBytes(blob, 3L, 6, buffer));

            Assert.Equal(new byte[] { 3, 4, 5, 6, 7, 8 }, buffer);
            Assert.Equal(Request(1, 2, offset: 5, amount: 4), channel.TakeSent());
        }

        [Fact]
        public void GetBytesWithinAPrefetchThatReachesTheEndMakesNoRoundTrip()
        {
            T4CTestChannel channel = Channel();
            BLOB blob = Blob(channel);
            // The prefetch covers the whole four-byte LOB, so a read of 10 bytes from offset 2
            // gives the three bytes from 2 to 4 without sending anything.
            blob.setPrefetchedData(new byte[] { 1, 2, 3, 4 }, 4, 4L);
            byte[] buffer = new byte[10];

            Assert.Equal(3, channel.Connection.getBytes(blob, 2L, 10, buffer));

            Assert.Equal(new byte[] { 2, 3, 4 }, buffer[..3]);
            Assert.Equal("", channel.TakeSent());
        }

        [Fact]
        public void PutBytesSendsTheBytesAndDropsThePrefetch()
        {
            T4CTestChannel channel = Channel(Reply(amount: 2));
            BLOB blob = Blob(channel);
            blob.setPrefetchedData(new byte[] { 1 }, 1, 1L);

            // Two bytes are taken from index 1 of the array (8 and 7) and written at offset 3 with
            // operation 3.
            Assert.Equal(2, channel.Connection.putBytes(blob, 3L, new byte[] { 9, 8, 7, 6 }, 1, 2));

            Assert.Equal(Request(1, 3, offset: 3, amount: 2, data: "0807"), channel.TakeSent());
            Assert.False(blob.isActivePrefetch());
            Assert.Null(blob.getPrefetchedData());
        }

        [Fact]
        public void BfileOpenIsOpenExistsAndCloseSendTheirOperations()
        {
            // The flags of the second and third replies give isFileOpen true and fileExists false.
            T4CTestChannel channel = Channel(Reply(), Reply(flag: true), Reply(flag: false), Reply());
            BFILE bfile = Bfile(channel);
            T4CConnection connection = channel.Connection;

            connection.openFile(bfile);
            Assert.True(connection.isFileOpen(bfile));
            Assert.False(connection.fileExists(bfile));
            connection.closeFile(bfile);

            // open in mode 11, is open, file exists, close
            Assert.Equal(Request(1, 6, argument: 11) + Request(2, 8) + Request(3, 11) + Request(4, 7), channel.TakeSent());
        }

        [Fact]
        public void TemporaryBlobComesFromTheServersLocatorAndIsFreedByIt()
        {
            string temporary = "00000000000000" + "01" + new string('0', 64); // 40 bytes, byte 7's bit 1 set
            T4CTestChannel channel = Channel(Reply(locator: temporary), Reply());
            T4CConnection connection = channel.Connection;

            // The request carries no locator, argument 10 and flag true, and the locator in the
            // reply becomes the BLOB's bytes.
            BLOB blob = connection.createTemporaryBlob(connection, true, 10);
            connection.freeTemporary(blob, false);

            Assert.Equal(temporary, Convert.ToHexString(blob.shareBytes()));
            Assert.Same(connection, blob.getPhysicalConnection());
            Assert.True(connection.isTemporary(blob));
            Assert.Equal(Request(1, 9, locator: "", argument: 10, flag: true) + Request(2, 10, locator: temporary), channel.TakeSent());
        }

        [Fact]
        public void ArgumentChecksRaiseTheirErrorsWithoutARoundTrip()
        {
            T4CTestChannel channel = Channel();
            T4CConnection connection = channel.Connection;
            BLOB blob = Blob(channel);

            // Offsets start at 1, so offset 0 is refused, and so are a null locator and a negative
            // trim length.
            Assert.Equal(68, Code(() => connection.length(new BLOB(null))));
            Assert.Equal(68, Code(() => connection.getBytes(blob, 0L, 1, new byte[1])));
            Assert.Equal(68, Code(() => connection.position(blob, new byte[1], 0L)));
            Assert.Equal(68, Code(() => connection.trim(blob, -1L)));
            // A read of zero bytes returns 0 without a call.
            Assert.Equal(0, connection.getBytes(blob, 1L, 0, new byte[1]));
            connection.lobStreamPosStandardCompliant = true;
            // With lobStreamPosStandardCompliant set, an output stream at position 0 is refused.
            Assert.Equal(68, Code(() => connection.newOutputStream(blob, 4, 0L, true)));
            connection.pipeState = 0;
            // Setting pipeState to 0 makes the call fail with 453 before anything is sent, and
            // lifecycle 4 makes it fail with 8.
            Assert.Equal(453, Code(() => connection.getBytes(blob, 1L, 1, new byte[1])));
            connection.lifecycle = 4;
            Assert.Equal(8, Code(() => connection.length(blob)));
            // A null pattern is checked before the connection's state.
            Assert.Equal(68, Code(() => connection.position(new CLOB(T4CTestChannel.Hex(Locator)), (string)null, 1L)));
            // None of the checks above reached the channel.
            Assert.Equal("", channel.TakeSent());
        }

        [Fact]
        public void ServerErrorKeepsTheConnectionABrokenLineClosesIt()
        {
            // The first reply carries error 942, encoded in U4 form as "0203AE". The second reply
            // is a lone "08" after which the stream runs out.
            T4CTestChannel channel = Channel("04" + "0203AE" + "00", "08");
            T4CConnection connection = channel.Connection;

            Assert.Equal(942, Code(() => connection.length(Blob(channel))));
            Assert.False(connection.isClosed());

            java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => connection.length(Blob(channel)));
            Assert.Equal(2, error.getErrorCode());
            // Running out of input surfaces as an IOException wrapped in error 2, and the
            // connection is then closed, unlike after the server's error.
            Assert.IsType<java.io.IOException>(error.InnerException);
            Assert.True(connection.isClosed());
        }

        [Fact]
        public void TemporaryLobReferencesAreCountedPerLocator()
        {
            T4CConnection connection = Channel().Connection;
            byte[] temporary = new byte[40];
            // Only the locator with 0x40 in byte 4 is counted. `other`, `permanent` and the
            // 39-byte array all come back with 0.
            temporary[4] = 0x40;
            byte[] other = new byte[40];
            other[7] = 1;
            byte[] permanent = new byte[40];

            connection.incrementTempLobReferenceCount(temporary);
            Assert.Equal(0, connection.decrementTempLobReferenceCount(temporary)); // counting is off by default

            connection.enableTempLobRefCnt = true;
            connection.incrementTempLobReferenceCount(temporary);
            connection.incrementTempLobReferenceCount(temporary);
            connection.incrementTempLobReferenceCount(other);
            connection.incrementTempLobReferenceCount(permanent);
            connection.incrementTempLobReferenceCount(new byte[39]);

            // Two increments followed by decrements give 1 and then 0.
            Assert.Equal(1, connection.decrementTempLobReferenceCount(temporary));
            Assert.Equal(0, connection.decrementTempLobReferenceCount(temporary));
            Assert.Equal(0, connection.decrementTempLobReferenceCount(temporary)); // the entry went at 0
            Assert.Equal(0, connection.decrementTempLobReferenceCount(other));
            Assert.Equal(0, connection.decrementTempLobReferenceCount(permanent));
            connection.incrementTempLobReferenceCount(temporary);
            Assert.Equal(0, connection.decrementTempLobReferenceCount(temporary)); // a new count starts at 1
        }

        [Fact]
        public void BlobStreamsReadAndWriteAChunkAtATime()
        {
            T4CTestChannel channel = Channel(
                Reply(amount: 4, data: "01020304"), Reply(amount: 2, data: "0506"), Reply(),
                Reply(amount: 4), Reply(amount: 2));
            T4CConnection connection = channel.Connection;
            BLOB blob = Blob(channel);

            // Stream position 0 reads from LOB offset 1 in chunks of 4. The second chunk returns
            // only 2 bytes, and the third request gets an empty reply, which ends the stream. So
            // one read fills 6 bytes and the next returns -1.
            java.io.InputStream input = connection.newInputStream(blob, 4, 0L);
            byte[] read = new byte[8];
            Assert.Equal(6, input.read(read, 0, 8));
            Assert.Equal(-1, input.read());
            Assert.Equal(Request(1, 2, offset: 1, amount: 4) + Request(2, 2, offset: 5, amount: 4) + Request(3, 2, offset: 7, amount: 4), channel.TakeSent());

            // Writing at position 3 sends a chunk of 4 bytes at offset 3 and then the remaining 2
            // at offset 7, with sequence numbers 4 and 5 continuing from the reads.
            java.io.OutputStream output = connection.newOutputStream(blob, 4, 3L, true);
            output.write(read, 0, 6);
            output.close();
            Assert.Equal(Request(4, 3, offset: 3, amount: 4, data: "01020304") + Request(5, 3, offset: 7, amount: 2, data: "0506"), channel.TakeSent());
        }

        [Fact]
        public void PositionSearchesTheContentReadAChunkAtATime()
        {
            T4CTestChannel channel = Channel(
                Reply(data: Convert.ToHexString(Encoding.ASCII.GetBytes("ABCABD"))),
                Reply(data: "4142"), Reply(),
                Reply(data: Convert.ToHexString(Encoding.UTF8.GetBytes("héllo"))));
            T4CConnection connection = channel.Connection;
            BLOB blob = Blob(channel);
            CLOB clob = new CLOB(T4CTestChannel.Hex(Locator));
            clob.setPhysicalConnectionOf(connection);

            // Searching from 2, the reply "ABCABD" covers offsets 2 to 7, so ABD at index 3 gives
            // 2 + 3 = 5. Searching from 1, "AB" comes back and the next read, at offset 3, is
            // empty, so the result is -1.
            Assert.Equal(5L, connection.position(blob, Encoding.ASCII.GetBytes("ABD"), 2L));
            Assert.Equal(-1L, connection.position(blob, Encoding.ASCII.GetBytes("ABD"), 1L));
            // A CLOB position counts characters, not bytes: in "héllo" the é takes two bytes, yet
            // "lo" is found at 4.
            Assert.Equal(4L, connection.position(clob, "lo", 1L));

            // The search reads 32768 at a time from its start, until a read gives no more.
            Assert.Equal(Request(1, 2, offset: 2, amount: 32768) + Request(2, 2, offset: 1, amount: 32768)
                + Request(3, 2, offset: 3, amount: 32768) + Request(4, 2, offset: 1, amount: 32768), channel.TakeSent());
        }

        [Fact]
        public void BfileDirectoryAndFileNameComeFromTheLocator()
        {
            T4CTestChannel channel = Channel();
            // After 16 zero bytes, the locator holds a two-byte length of 3 followed by "DIR",
            // then a length of 5 followed by "a.txt".
            BFILE bfile = Bfile(channel, new string('0', 32) + "0003" + "444952" + "0005" + Convert.ToHexString(Encoding.ASCII.GetBytes("a.txt")));

            Assert.Equal("DIR", channel.Connection.getDirAlias(bfile));
            Assert.Equal("a.txt", channel.Connection.getName(bfile));
            // The stated length of 9 runs past the three bytes present, so this locator is refused
            // with 68.
            Assert.Equal(68, Code(() => channel.Connection.getName(Bfile(channel, new string('0', 32) + "0009" + "444952"))));
        }

        [Fact]
        public void ConversionReaderAndStreamDecodeTheFileFromItsCharacterSet()
        {
            // Each conversion reads until it gets an empty reply. The byte E9 decodes as
            // ISO-8859-1 to é, and the stream re-encodes it as C3 A9.
            T4CTestChannel channel = Channel(Reply(data: "E9"), Reply(), Reply(data: "E9"), Reply());
            T4CConnection connection = channel.Connection;
            BFILE bfile = Bfile(channel);

            java.io.Reader reader = connection.newConversionReader(bfile, CharacterSet.WE8ISO8859P1_CHARSET);
            Assert.Equal('é', reader.read());
            Assert.Equal(-1, reader.read());

            java.io.InputStream input = connection.newConversionInputStream(bfile, CharacterSet.WE8ISO8859P1_CHARSET);
            Assert.Equal(new[] { 0xC3, 0xA9, -1 }, new[] { input.read(), input.read(), input.read() }); // AL32UTF8
            Assert.StartsWith(Request(1, 2, offset: 1, amount: 32768), channel.TakeSent());
        }
    }
}
