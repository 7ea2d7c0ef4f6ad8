/*
 * Carries out large-object operations for a connection. Each one checks the session and its
 * arguments, readies the line with needLine, and then hands the work to the blobMsg or clobMsg
 * message objects, or to LobPlsqlUtil for pattern searches. An IOException from the server goes
 * first to handleIOException and is then rethrown as a java.sql.SQLException built from
 * getConnectionDuringExceptionHandling. Every method that sends through blobMsg or clobMsg is
 * synchronized on the connection, so those exchanges run one at a time. Writes and trims switch
 * off a lob's prefetch and clear its cache, and tempLobRefCount holds per-locator reference counts
 * for temporary lobs when enableTempLobRefCnt is set.
 */
namespace oracle.jdbc.driver
{
    [global::IKVM.Attributes.Implements(new string[] { "oracle.sql.BfileDBAccess", "oracle.sql.BlobDBAccess", "oracle.sql.ClobDBAccess" })]
    internal sealed partial class T4CConnection : global::oracle.jdbc.driver.PhysicalConnection, global::oracle.sql.BfileDBAccess, global::oracle.sql.BlobDBAccess, global::oracle.sql.ClobDBAccess
    {
        // Returns the position that LobPlsqlUtil.isSubLob reports for pattern within lob,
        // searching from the 1-based start. A result of 0 from that call is mapped to -1, and any
        // other value is returned unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public long position(global::oracle.sql.BLOB lob, global::oracle.sql.BLOB pattern, long start)
        {
            // The session and both locators are checked before start, so a logged-off connection
            // or a null locator fails ahead of a bad start value.
            assertLoggedOn("position");
            assertNotNull(lob.shareBytes(), "position");
            assertNotNull(pattern.shareBytes(), "position");
            if (start < 1L)
            {
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, "position()");
                error.fillInStackTrace();
                throw error;
            }
            long result = global::oracle.sql.LobPlsqlUtil.isSubLob(lob, pattern, start);
            return result != 0L ? result : -1L;
        }

        // Reads up to length bytes, starting at the 1-based offset, into buffer from index 0. It
        // serves what it can from the lob's prefetched data and asks the server through
        // blobMsg.read for the rest. It returns the count actually placed in buffer, which can be
        // smaller than length.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public int getBytes(global::oracle.sql.BLOB lob, long offset, int length, byte[] buffer)
        {
            assertLoggedOn("getBytes");
            assertNotNull(lob.shareBytes(), "getBytes");
            if (offset < 1L)
            {
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, "getBytes()");
                error.fillInStackTrace();
                throw error;
            }
            // pipeState must be -1 here; any other value fails with error code 453 before any data
            // is read.
            if (pipeState != -1)
            {
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 453, "getBytes()");
                error.fillInStackTrace();
                throw error;
            }
            // A non-positive length or a null buffer returns 0 without contacting the server,
            // though the offset and pipeState checks above still apply.
            if (length <= 0 || buffer == null)
            {
                return 0;
            }
            long bytesRead = 0L;
            // -1 marks the lob length as unknown. It is only learned on the prefetch path, where
            // it lets the server read below be skipped once offset has passed the end.
            long lobLength = -1L;
            if (lob.isActivePrefetch())
            {
                byte[] prefetchedData = lob.getPrefetchedData();
                int prefetchedSize = lob.getPrefetchedDataSize();
                lobLength = lob.length();
                int available = 0;
                if (prefetchedData != null)
                {
                    // Only the smaller of the reported prefetch size and the array length counts
                    // as usable, so the copy can never run past either one.
                    available = global::java.lang.Math.min(prefetchedSize, prefetchedData.Length);
                }
                if (available > 0 && offset <= available)
                {
                    // Example: with 100 bytes prefetched, offset 91 and length 20, copyLength is
                    // min(100 - 91 + 1, 20) = 10, which copies array indices 90 to 99 into
                    // buffer[0..9]; the other 10 bytes must come from the server.
                    int copyLength = global::java.lang.Math.min(available - (int)offset + 1, length);
                    global::java.lang.System.arraycopy(prefetchedData, (int)offset - 1, buffer, 0, copyLength);
                    bytesRead += copyLength;
                }
            }
            if (bytesRead < length)
            {
                // The server is asked only when the length is unknown or the next 1-based position
                // still lies inside the lob. Continuing the example with a lob length of 100, 91 -
                // 1 + 10 = 100 is not below 100, so no round trip is made and 10 is returned.
                if (lobLength == -1L || offset - 1L + bytesRead < lobLength)
                {
                    needLine();
                    try
                    {
                        // The server read resumes just after the prefetched part, at lob position
                        // offset + bytesRead and buffer index bytesRead, and asks only for the
                        // length - bytesRead bytes still missing.
                        bytesRead += blobMsg.read(lob.shareBytes(), offset + bytesRead, length - bytesRead, buffer, (int)bytesRead);
                    }
                    catch (global::java.io.IOException ioException)
                    {
                        // The IOException goes to handleIOException before being wrapped; every
                        // blobMsg and clobMsg call in this class uses the same two-step handling.
                        handleIOException(ioException);
                        global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ioException);
                        error.fillInStackTrace();
                        throw error;
                    }
                }
            }
            return (int)bytesRead;
        }

        // Writes length bytes from bytes, beginning at bytesOffset, to the lob at the 1-based
        // offset through blobMsg.write, and returns the count the server reports as written.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public int putBytes(global::oracle.sql.BLOB lob, long offset, byte[] bytes, int bytesOffset, int length)
        {
            assertLoggedOn("putBytes");
            assertNotNull(lob.shareBytes(), "putBytes");
            if (offset < 1L)
            {
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, "putBytes()");
                error.fillInStackTrace();
                throw error;
            }
            // A null array or a non-positive length writes nothing and returns 0, and needLine is
            // not called in that case.
            if (bytes == null || length <= 0)
            {
                return 0;
            }
            needLine();
            long bytesWritten = 0L;
            if (length != 0)
            {
                try
                {
                    // Prefetch is switched off and the cache is cleared before the write, so a
                    // later getBytes goes to the server instead of serving prefetched bytes this
                    // write may have replaced.
                    lob.setActivePrefetch(false);
                    lob.clearCachedData();
                    bytesWritten = blobMsg.write(lob.shareBytes(), offset, bytes, bytesOffset, length);
                }
                catch (global::java.io.IOException ioException)
                {
                    handleIOException(ioException);
                    global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ioException);
                    error.fillInStackTrace();
                    throw error;
                }
            }
            return (int)bytesWritten;
        }

        // Asks the server through blobMsg for the lob's chunk size and narrows the long reply to
        // int.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public int getChunkSize(global::oracle.sql.BLOB lob)
        {
            assertLoggedOn("getChunkSize");
            assertNotNull(lob.shareBytes(), "getChunkSize");
            needLine();
            long chunkSize;
            try
            {
                chunkSize = blobMsg.getChunkSize(lob.shareBytes());
            }
            catch (global::java.io.IOException ioException)
            {
                handleIOException(ioException);
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ioException);
                error.fillInStackTrace();
                throw error;
            }
            return (int)chunkSize;
        }

        // Shortens the lob to newLength through blobMsg.trim. A newLength of 0 is accepted; only
        // negative values fail, with error code 68.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public void trim(global::oracle.sql.BLOB lob, long newLength)
        {
            assertLoggedOn("trim");
            assertNotNull(lob.shareBytes(), "trim");
            if (newLength < 0L)
            {
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, "trim()");
                error.fillInStackTrace();
                throw error;
            }
            needLine();
            try
            {
                // As in putBytes, prefetched and cached data are dropped first, since they may
                // describe bytes beyond the new end.
                lob.setActivePrefetch(false);
                lob.clearCachedData();
                blobMsg.trim(lob.shareBytes(), newLength);
            }
            catch (global::java.io.IOException ioException)
            {
                handleIOException(ioException);
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ioException);
                error.fillInStackTrace();
                throw error;
            }
        }

        // Has the server create a temporary lob through blobMsg.createTemporaryLob, passing this
        // connection with the cache flag and duration, and casts the result to BLOB.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public override global::oracle.sql.BLOB createTemporaryBlob(global::java.sql.Connection connection, bool cache, int duration)
        {
            assertLoggedOn("createTemporaryBlob");
            needLine();
            global::oracle.sql.BLOB blob;
            try
            {
                blob = (global::oracle.sql.BLOB)blobMsg.createTemporaryLob(this, cache, duration);
            }
            catch (global::java.io.IOException ioException)
            {
                handleIOException(ioException);
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ioException);
                error.fillInStackTrace();
                throw error;
            }
            return blob;
        }

        // Lowers the count stored in tempLobRefCount for a temporary lob's locator and returns the
        // new count. Example: an entry of 2 becomes 1 and 1 is returned; an entry of 1 is removed
        // and 0 is returned.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public int decrementTempLobReferenceCount(byte[] locator)
        {
            int count = 0;
            // 0 is returned unchanged when counting is disabled, when the locator is null or not
            // exactly 40 bytes long, when it fails the temporary test, or when no entry exists.
            if (enableTempLobRefCnt && locator != null && locator.Length == 40)
            {
                // This is the same flag test isTemporary uses: bit 0 of byte 7, or byte 4 masked
                // with MAX_SIZE_VSESSION_MACHINE.
                if (((sbyte)locator[7] & 1) > 0 || ((sbyte)locator[4] & MAX_SIZE_VSESSION_MACHINE) > 0)
                {
                    global::java.lang.Long hash = getLocatorHash(locator);
                    global::java.lang.Integer current = (global::java.lang.Integer)tempLobRefCount.@get(hash);
                    if (current != null)
                    {
                        count = current.intValue() - 1;
                        if (count == 0)
                        {
                            // An entry that reaches zero is removed rather than stored as 0, so
                            // the map keeps only positive counts and a later increment starts
                            // again from 1.
                            tempLobRefCount.@remove(hash);
                        }
                        else
                        {
                            tempLobRefCount.put(hash, global::java.lang.Integer.valueOf(count));
                        }
                    }
                }
            }
            return count;
        }

        // Adds one to the count for the locator's hash, starting at 1 when no entry exists. Its
        // guards match decrementTempLobReferenceCount, so both methods act on the same set of
        // locators.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void incrementTempLobReferenceCount(byte[] locator)
        {
            if (enableTempLobRefCnt && locator != null && locator.Length == 40)
            {
                if (((sbyte)locator[7] & 1) > 0 || ((sbyte)locator[4] & MAX_SIZE_VSESSION_MACHINE) > 0)
                {
                    // Counts are keyed by getLocatorHash, so any two locators with equal hashes
                    // share a single count.
                    global::java.lang.Long hash = getLocatorHash(locator);
                    global::java.lang.Integer current = (global::java.lang.Integer)tempLobRefCount.@get(hash);
                    if (current != null)
                    {
                        int count = current.intValue();
                        tempLobRefCount.put(hash, global::java.lang.Integer.valueOf(count + 1));
                    }
                    else
                    {
                        tempLobRefCount.put(hash, global::java.lang.Integer.valueOf(1));
                    }
                }
            }
        }

        // Frees the temporary lob on the server through blobMsg.freeTemporaryLob. The counts in
        // tempLobRefCount are not changed here.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public void freeTemporary(global::oracle.sql.BLOB lob, bool flag)
        {
            assertLoggedOn("freeTemporary");
            assertNotNull(lob.shareBytes(), "freeTemporary");
            needLine();
            try
            {
                blobMsg.freeTemporaryLob(lob.shareBytes());
            }
            catch (global::java.io.IOException ioException)
            {
                handleIOException(ioException);
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ioException);
                error.fillInStackTrace();
                throw error;
            }
        }

        // Decides from the locator bytes alone, with no logon check and no server round trip. The
        // lob counts as temporary when bit 0 of byte 7 is set, or when byte 4 shares a bit with
        // MAX_SIZE_VSESSION_MACHINE.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public bool isTemporary(global::oracle.sql.BLOB lob)
        {
            assertNotNull(lob.shareBytes(), "isTemporary");
            bool temporary = false;
            byte[] locator = lob.shareBytes();
            if (((sbyte)locator[7] & 1) > 0 || ((sbyte)locator[4] & MAX_SIZE_VSESSION_MACHINE) > 0)
            {
                temporary = true;
            }
            return temporary;
        }

        // Opens the lob on the server in the given mode through blobMsg.open. close and isOpen
        // below follow the same sequence of logon check, locator check, needLine and send.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public void open(global::oracle.sql.BLOB lob, int mode)
        {
            assertLoggedOn("open");
            assertNotNull(lob.shareBytes(), "open");
            needLine();
            try
            {
                blobMsg.open(lob.shareBytes(), mode);
            }
            catch (global::java.io.IOException ioException)
            {
                handleIOException(ioException);
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ioException);
                error.fillInStackTrace();
                throw error;
            }
        }

        // Closes the lob on the server through blobMsg.close.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public void close(global::oracle.sql.BLOB lob)
        {
            assertLoggedOn("close");
            assertNotNull(lob.shareBytes(), "close");
            needLine();
            try
            {
                blobMsg.close(lob.shareBytes());
            }
            catch (global::java.io.IOException ioException)
            {
                handleIOException(ioException);
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ioException);
                error.fillInStackTrace();
                throw error;
            }
        }

        // Asks the server through blobMsg.isOpen and returns its answer.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public bool isOpen(global::oracle.sql.BLOB lob)
        {
            assertLoggedOn("isOpen");
            assertNotNull(lob.shareBytes(), "isOpen");
            needLine();
            bool open;
            try
            {
                open = blobMsg.isOpen(lob.shareBytes());
            }
            catch (global::java.io.IOException ioException)
            {
                handleIOException(ioException);
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ioException);
                error.fillInStackTrace();
                throw error;
            }
            return open;
        }

        // Builds an OracleBlobInputStream over lob with the given chunkSize. A position of 0
        // selects the constructor that takes no position, and any other value is passed on.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public global::java.io.InputStream newInputStream(global::oracle.sql.BLOB lob, int chunkSize, long position)
        {
            if (position == 0L)
            {
                return new global::oracle.jdbc.driver.OracleBlobInputStream(lob, chunkSize);
            }
            return new global::oracle.jdbc.driver.OracleBlobInputStream(lob, chunkSize, position);
        }

        // Passes position and length straight through to OracleBlobInputStream. Unlike the
        // overload above, a position of 0 gets no special treatment.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public global::java.io.InputStream newInputStream(global::oracle.sql.BLOB lob, int chunkSize, long position, long length)
        {
            return new global::oracle.jdbc.driver.OracleBlobInputStream(lob, chunkSize, position, length);
        }

        // A position of 0 uses the constructor without a position. The exception is when
        // zeroInvalid and lobStreamPosStandardCompliant are both true; then the call fails with
        // error code 68.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public global::java.io.OutputStream newOutputStream(global::oracle.sql.BLOB lob, int chunkSize, long position, bool zeroInvalid)
        {
            if (position == 0L)
            {
                // The non-short-circuit & evaluates both flags, but for two bools the result is
                // the same as &&.
                if (zeroInvalid & lobStreamPosStandardCompliant)
                {
                    global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68);
                    error.fillInStackTrace();
                    throw error;
                }
                return new global::oracle.jdbc.driver.OracleBlobOutputStream(lob, chunkSize);
            }
            return new global::oracle.jdbc.driver.OracleBlobOutputStream(lob, chunkSize, position);
        }

        // Wraps the lob's binary stream in an OracleConversionInputStream built from this
        // connection's conversion object and conversionType.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public global::java.io.InputStream newConversionInputStream(global::oracle.sql.BLOB lob, int conversionType)
        {
            assertNotNull(lob.shareBytes(), "newConversionInputStream");
            global::oracle.jdbc.driver.OracleConversionInputStream stream = new global::oracle.jdbc.driver.OracleConversionInputStream(conversion, lob.getBinaryStream(), conversionType);
            return stream;
        }

        // Like newConversionInputStream, but wraps the binary stream in an OracleConversionReader
        // and returns it as a Reader.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public global::java.io.Reader newConversionReader(global::oracle.sql.BLOB lob, int conversionType)
        {
            assertNotNull(lob.shareBytes(), "newConversionReader");
            global::oracle.jdbc.driver.OracleConversionReader reader = new global::oracle.jdbc.driver.OracleConversionReader(conversion, lob.getBinaryStream(), conversionType);
            return reader;
        }

        // Gets the CLOB's length from the server through clobMsg.getLength.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public long length(global::oracle.sql.CLOB lob)
        {
            assertLoggedOn("length");
            assertNotNull(lob.shareBytes(), "length");
            needLine();
            long lobLength;
            try
            {
                lobLength = clobMsg.getLength(lob.shareBytes());
            }
            catch (global::java.io.IOException ioException)
            {
                handleIOException(ioException);
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ioException);
                error.fillInStackTrace();
                throw error;
            }
            return lobLength;
        }

        // A null pattern is rejected with error code 68 before the logon and locator checks, so
        // this fails even on a logged-off connection.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public long position(global::oracle.sql.CLOB lob, string pattern, long start)
        {
            if (pattern == null)
            {
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, "position()");
                error.fillInStackTrace();
                throw error;
            }
            assertLoggedOn("position");
            assertNotNull(lob.shareBytes(), "position");
            if (start < 1L)
            {
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, "position()");
                error.fillInStackTrace();
                throw error;
            }
            // The pattern string is copied into a char array, which is what
            // LobPlsqlUtil.hasPattern is given. Its result maps 0 to -1, as in the BLOB overload.
            char[] chars = new char[pattern.Length];
            pattern.CopyTo(0, chars, 0, chars.Length);
            long result = global::oracle.sql.LobPlsqlUtil.hasPattern(lob, chars, start);
            return result != 0L ? result : -1L;
        }

        // Works like the string overload, but the pattern is itself a CLOB searched for by
        // LobPlsqlUtil.isSubLob, and its locator is also checked for null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        public long position(global::oracle.sql.CLOB lob, global::oracle.sql.CLOB pattern, long start)
        {
            if (pattern == null)
            {
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, "position()");
                error.fillInStackTrace();
                throw error;
            }
            assertLoggedOn("position");
            assertNotNull(lob.shareBytes(), "position");
            assertNotNull(pattern.shareBytes(), "position");
            if (start < 1L)
            {
                global::java.sql.SQLException error = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, "position()");
                error.fillInStackTrace();
                throw error;
            }
            long result = global::oracle.sql.LobPlsqlUtil.isSubLob(lob, pattern, start);
            return result != 0L ? result : -1L;
        }
    }
}
