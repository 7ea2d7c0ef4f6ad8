/*
 * Carries out BFILE and BLOB operations for a connection, and a few session queries, on a class
 * that acts as its own BFILE, BLOB and CLOB access object. Most LOB methods follow one order:
 * check that the session is logged on, check that the LOB has locator bytes, call needLine, then
 * send one request through bfileMsg or blobMsg. An IOException from that request goes to
 * handleIOException first and is then rethrown as a SQLException. Position searches, name lookups
 * and the conversion streams use LobPlsqlUtil or the BFILE's own binary stream instead of the
 * message objects. Getters for schema, time zone and runtime capabilities read values cached on
 * the connection and call the base class when the cache holds nothing usable.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.nio.channels;
using java.sql;
using java.util;
using java.util.zip;
using oracle.@sql;
using oracle.jdbc;
using oracle.jdbc.@internal;
using oracle.jdbc.oracore;

namespace oracle.jdbc.driver
{
	[Implements(new string[]
	{
		"oracle.sql.BfileDBAccess",
		"oracle.sql.BlobDBAccess",
		"oracle.sql.ClobDBAccess"
	})]
	[Modifiers(Modifiers.Super)]
	internal sealed partial class T4CConnection : PhysicalConnection, BfileDBAccess, BlobDBAccess, ClobDBAccess
	{
		[LineNumberTable(new byte[]
		{
			165, 78, 102, 139, 152, 254, 75, 226,
			55, 193, 109, 103, 231, 69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		internal override void closeProxySession()
		{
			// Pending piggy-backed messages are sent first so they reach the server before the
			// proxy session logs off; the session is then switched back to sessionId and
			// serialNumber, and userName is restored to savedUser only after both round trips
			// succeed.
			try
			{
				this.sendPiggyBackedMessages();
				this.commoncall.doOLOGOFF();
				this.oses.doO80SES(this.sessionId, this.serialNumber, 1);
				this.userName = this.savedUser;
			}
			catch (IOException ex)
			{
				// Unlike the LOB methods below, this path does not call handleIOException; the
				// IOException is wrapped directly.
				SQLException ex4 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), ex);
				throw ex4;
			}
		}

		[LineNumberTable(new byte[]
		{
			165, 218, 137, 109, 103, 231, 69, 117,
			140
		})]
		[Throws(new string[] { "java.sql.SQLException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getCurrentSchema()
		{
			// A lifecycle other than 1 means the connection may not serve requests, so the call
			// fails before any cached value is read.
			if (this.lifecycle != 1)
			{
				SQLException ex = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 8);
				throw ex;
			}
			// The cached schema is reused only on servers at version 11100 or higher. For example,
			// with version 11200 and a cached "HR" the value is returned with no base call. Below
			// 11100 the base class is asked on every call, and its answer replaces the cache.
			if (this.currentSchema == null || this.getVersionNumber() < 11100)
			{
				this.currentSchema = base.getCurrentSchema();
			}
			return this.currentSchema;
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			165, 247, 113, 131, 201, 136
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getSessionTimeZoneOffset()
		{
			// The session time zone comes from the server session properties; tzToOffset turns a
			// present value into an offset string, and a missing value falls back to the base
			// class.
			string text = this.getServerSessionInfo().getProperty("SESSION_TIME_ZONE");
			if (text == null)
			{
				text = base.getSessionTimeZoneOffset();
			}
			else
			{
				text = this.tzToOffset(text);
			}
			return text;
		}
		
		// Reads one byte from the server runtime capabilities. RUNTIME_CAPABILITY_5 uses index 5, so the array
		// needs at least 6 entries. RUNTIME_CAPABILITY_3 uses index 3, so it needs at least 4. Any
		// other property returns 0 without reading the array.
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			166, 39, 98, 168, 146, 113, 103, 167,
			139, 168, 146, 113, 103, 167, 169
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override byte getInstanceProperty(oracle.jdbc.@internal.OracleConnection.InstanceProperty whichProperty)
		{
			int num = 0;
			if (whichProperty == oracle.jdbc.@internal.OracleConnection.InstanceProperty.RUNTIME_CAPABILITY_5)
			{
				if (this.serverRuntimeCapabilities == null || this.serverRuntimeCapabilities.Length < 6)
				{
					SQLException ex = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 256);
					throw ex;
				}
				// The sbyte cast followed by the byte cast returns the stored bit pattern
				// unchanged: a stored 200 becomes -56 as an int and 200 again as the returned
				// byte.
				num = (int)((sbyte)this.serverRuntimeCapabilities[5]);
			}
			else if (whichProperty == oracle.jdbc.@internal.OracleConnection.InstanceProperty.RUNTIME_CAPABILITY_3)
			{
				if (this.serverRuntimeCapabilities == null || this.serverRuntimeCapabilities.Length < 4)
				{
					SQLException ex2 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 256);
					throw ex2;
				}
				num = (int)((sbyte)this.serverRuntimeCapabilities[3]);
			}
			return (byte)num;
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[MethodImpl(MethodImplOptions.Synchronized)]
		public override BlobDBAccess createBlobDBAccess()
		{
			// The connection object itself serves as the BLOB, CLOB and BFILE access object, so
			// these three factories create nothing and return the same instance.
			return this;
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[MethodImpl(MethodImplOptions.Synchronized)]
		public override ClobDBAccess createClobDBAccess()
		{
			return this;
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[MethodImpl(MethodImplOptions.Synchronized)]
		public override BfileDBAccess createBfileDBAccess()
		{
			return this;
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[]
		{
			166, 122, 107, 145, 134, 195, byte.MaxValue, 5,
			76, 226, 54, 161, 135, 109, 103, 231,
			69
		})]
		public long length(BFILE bFILE)
		{
			// Logon and locator checks run before needLine, so a bad call fails without touching
			// the line.
			this.assertLoggedOn("length");
			this.assertNotNull(bFILE.shareBytes(), "length");
			this.needLine();
			long length;
			try
			{
				// The length comes straight from the server reply for this locator.
				length = this.bfileMsg.getLength(bFILE.shareBytes());
			}
			catch (IOException ex)
			{
				// handleIOException runs before the exception is wrapped, so the connection can
				// react to the broken I/O before the caller sees the SQLException.
				this.handleIOException(ex);
				SQLException ex4 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), ex);
				throw ex4;
			}
			return length;
		}

		[LineNumberTable(new byte[]
		{
			166, 162, 145, 165, 115, 103, 231, 69,
			137, 139
		})]
		[Throws(new string[] { "java.sql.SQLException" })]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public long position(BFILE bFILE, byte[] pattern, long start)
		{
			this.assertNotNull(bFILE.shareBytes(), "position");
			// Offsets are 1-based, so any start of 0 or less is rejected before the search.
			if (start < 1L)
			{
				SQLException ex = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 68, "position()");
				throw ex;
			}
			long num = LobPlsqlUtil.hasPattern(bFILE, pattern, start);
			// A result of 0 from LobPlsqlUtil is returned as -1; any other value is passed
			// through. For example, 0 becomes -1, while 17 stays 17.
			num = ((num != 0L) ? num : -1L);
			return num;
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			166, 195, 145, 165, 115, 103, 231, 69,
			137, 139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public long position(BFILE srcBFILE, BFILE searchBFILE, long start)
		{
			// This overload is not synchronized and, like the byte-pattern overload, does no logon
			// check of its own; it searches srcBFILE for the contents of searchBFILE through
			// LobPlsqlUtil.isSubLob.
			this.assertNotNull(srcBFILE.shareBytes(), "position");
			if (start < 1L)
			{
				SQLException ex = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 68, "position()");
				throw ex;
			}
			long num = LobPlsqlUtil.isSubLob(srcBFILE, searchBFILE, start);
			num = ((num != 0L) ? num : -1L);
			return num;
		}
	
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			166, 227, 107, 177, 165, 115, 103, 231,
			70, 104, 130, 169, 118, 103, 167, 134,
			131, 195, byte.MaxValue, 11, 76, 226, 54, 161,
			135, 110, 104, 232, 70
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public int getBytes(BFILE bFILE, long start, int length, byte[] buf)
		{
			this.assertLoggedOn("getBytes");
			this.assertNotNull(bFILE.shareBytes(), "getBytes");
			if (start < 1L)
			{
				SQLException ex = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 68, "getBytes()");
				throw ex;
			}
			// A non-positive length or a null buffer returns 0 at once, before the pipe-state
			// check and with no round trip.
			if (length <= 0 || buf == null)
			{
				return 0;
			}
			// The read goes only when pipeState is -1; any other state raises an error instead of
			// sending a request.
			if (this.pipeState != -1)
			{
				SQLException ex2 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 453, "getBytes()");
				throw ex2;
			}
			this.needLine();
			long num = 0L;
			if (length != 0)
			{
				try
				{
					// Bytes are written into buf starting at offset 0, so buf must hold at least
					// length bytes. For example, start 1 and length 4096 fill buf[0..4095] at
					// most.
					num = this.bfileMsg.read(bFILE.shareBytes(), start, length, buf, 0);
				}
				catch (IOException ex3)
				{
					this.handleIOException(ex3);
					SQLException ex6 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), ex3);
					throw ex6;
				}
			}
			// The server's long byte count is narrowed to int; it cannot exceed the int length
			// requested.
			return (int)num;
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			167, 34, 107, 145, 135
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getName(BFILE bFILE)
		{
			this.assertLoggedOn("getName");
			this.assertNotNull(bFILE.shareBytes(), "getName");
			// The file name is fetched through LobPlsqlUtil, so this method does not call needLine
			// or use bfileMsg.
			string result = LobPlsqlUtil.fileGetName(bFILE);
			return result;
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			167, 53, 107, 145, 135
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getDirAlias(BFILE bFILE)
		{
			this.assertLoggedOn("getDirAlias");
			this.assertNotNull(bFILE.shareBytes(), "getDirAlias");
			// The directory alias is fetched the same way as getName, through LobPlsqlUtil and not
			// bfileMsg.
			string result = LobPlsqlUtil.fileGetDirAlias(bFILE);
			return result;
		}

		[LineNumberTable(new byte[]
		{
			167, 71, 107, 145, 198, 255, 7, 76,
			226, 54, 161, 135, 109, 103, 231, 70
		})]
		[Throws(new string[] { "java.sql.SQLException" })]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public void openFile(BFILE bFILE)
		{
			this.assertLoggedOn("openFile");
			this.assertNotNull(bFILE.shareBytes(), "openFile");
			this.needLine();
			try
			{
				// openFile always passes the fixed mode 11, while open below passes the caller's
				// mode to the same bfileMsg.open call.
				this.bfileMsg.open(bFILE.shareBytes(), 11);
			}
			catch (IOException ex)
			{
				this.handleIOException(ex);
				SQLException ex4 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), ex);
				throw ex4;
			}
		}

		[LineNumberTable(new byte[]
		{
			167, 106, 107, 145, 134, 194, byte.MaxValue, 5,
			76, 226, 54, 161, 135, 109, 103, 231,
			69
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public bool isFileOpen(BFILE bFILE)
		{
			this.assertLoggedOn("openFile");
			this.assertNotNull(bFILE.shareBytes(), "openFile");
			this.needLine();
			int num;
			try
			{
				// The same isOpen request that isOpen(BFILE) sends; the bool is routed through an
				// int and turned back into a bool on return.
				num = (this.bfileMsg.isOpen(bFILE.shareBytes()) ? 1 : 0);
			}
			catch (IOException ex)
			{
				this.handleIOException(ex);
				SQLException ex4 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), ex);
				throw ex4;
			}
			return num != 0;
		}

		[LineNumberTable(new byte[]
		{
			167, 145, 107, 145, 134, 194, byte.MaxValue, 5,
			76, 226, 54, 161, 135, 109, 103, 231,
			69
		})]
		[Throws(new string[] { "java.sql.SQLException" })]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public bool fileExists(BFILE bFILE)
		{
			this.assertLoggedOn("fileExists");
			this.assertNotNull(bFILE.shareBytes(), "fileExists");
			this.needLine();
			int num;
			try
			{
				// Existence is asked of the server for this locator; the result is carried as 0 or
				// 1 and returned as a bool.
				num = (this.bfileMsg.doesExist(bFILE.shareBytes()) ? 1 : 0);
			}
			catch (IOException ex)
			{
				this.handleIOException(ex);
				SQLException ex4 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), ex);
				throw ex4;
			}
			return num != 0;
		}

		[LineNumberTable(new byte[]
		{
			167, 181, 107, 145, 198, 255, 5, 76,
			226, 54, 161, 135, 109, 103, 231, 70
		})]
		[Throws(new string[] { "java.sql.SQLException" })]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public void closeFile(BFILE bFILE)
		{
			this.assertLoggedOn("closeFile");
			this.assertNotNull(bFILE.shareBytes(), "closeFile");
			this.needLine();
			try
			{
				// closeFile and close send the same bfileMsg.close request with the same checks.
				this.bfileMsg.close(bFILE.shareBytes());
			}
			catch (IOException ex)
			{
				this.handleIOException(ex);
				SQLException ex4 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), ex);
				throw ex4;
			}
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			167, 215, 107, 145, 198, byte.MaxValue, 6, 76,
			226, 54, 161, 135, 109, 103, 231, 69
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public void open(BFILE bFILE, int mode)
		{
			this.assertLoggedOn("open");
			this.assertNotNull(bFILE.shareBytes(), "open");
			this.needLine();
			try
			{
				// The mode is forwarded unchecked; any range rules for it are left to the server.
				this.bfileMsg.open(bFILE.shareBytes(), mode);
			}
			catch (IOException ex)
			{
				this.handleIOException(ex);
				SQLException ex4 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), ex);
				throw ex4;
			}
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			167, 245, 107, 145, 198, byte.MaxValue, 5, 76,
			226, 54, 161, 135, 109, 103, 231, 69
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public void close(BFILE bFILE)
		{
			this.assertLoggedOn("close");
			this.assertNotNull(bFILE.shareBytes(), "close");
			this.needLine();
			try
			{
				// Same close request as closeFile.
				this.bfileMsg.close(bFILE.shareBytes());
			}
			catch (IOException ex)
			{
				this.handleIOException(ex);
				SQLException ex4 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), ex);
				throw ex4;
			}
		}

		[LineNumberTable(new byte[]
		{
			168, 20, 107, 145, 134, 194, byte.MaxValue, 5,
			76, 226, 54, 161, 135, 109, 103, 199
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public bool isOpen(BFILE bFILE)
		{
			this.assertLoggedOn("isOpen");
			this.assertNotNull(bFILE.shareBytes(), "isOpen");
			this.needLine();
			int num;
			try
			{
				// Same isOpen request as isFileOpen, checked under this method's own name.
				num = (this.bfileMsg.isOpen(bFILE.shareBytes()) ? 1 : 0);
			}
			catch (IOException ex)
			{
				this.handleIOException(ex);
				SQLException ex4 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), ex);
				throw ex4;
			}
			return num != 0;
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			168, 61, 137, 202
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InputStream newInputStream(BFILE bFILE, int chunkSize, long len)
		{
			// A len of 0 picks the two-argument stream constructor; any other len is passed on to
			// the three-argument constructor. For example, len 0 builds new
			// OracleBlobInputStream(bFILE, chunkSize), and len 1000 builds the stream with 1000 as
			// its third argument.
			if (len == 0L)
			{
				return new OracleBlobInputStream(bFILE, chunkSize);
			}
			return new OracleBlobInputStream(bFILE, chunkSize, len);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			168, 86, 145, 147
		})]
		[Throws(new string[] { "java.sql.SQLException" })]
		public InputStream newConversionInputStream(BFILE bFILE, int csid)
		{
			this.assertNotNull(bFILE.shareBytes(), "newConversionInputStream");
			// The BFILE's raw binary stream is wrapped with the connection's conversion object and
			// the given csid; the checks here happen once, when the stream is built.
			OracleConversionInputStream result = new OracleConversionInputStream(this.conversion, bFILE.getBinaryStream(), csid);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			168, 108, 145, 179
		})]
		public Reader newConversionReader(BFILE bFILE, int csid)
		{
			this.assertNotNull(bFILE.shareBytes(), "newConversionReader");
			// Same wrapping as newConversionInputStream, but the result is a Reader.
			OracleConversionReader result = new OracleConversionReader(this.conversion, bFILE.getBinaryStream(), csid);
			return result;
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			168, 135, 107, 145, 134, 195, byte.MaxValue, 5,
			76, 226, 54, 161, 135, 109, 103, 231,
			69
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public long length(BLOB lob)
		{
			this.assertLoggedOn("length");
			this.assertNotNull(lob.shareBytes(), "length");
			this.needLine();
			long length;
			try
			{
				// The BLOB length goes through blobMsg and not bfileMsg, but the checks and error
				// handling match the BFILE length method.
				length = this.blobMsg.getLength(lob.shareBytes());
			}
			catch (IOException ex)
			{
				this.handleIOException(ex);
				SQLException ex4 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), ex);
				throw ex4;
			}
			return length;
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			168, 175, 107, 177, 165, 115, 103, 231,
			69, 137, 139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public long position(BLOB pattern, byte[] src, long start)
		{
			this.assertLoggedOn("position");
			// The locator checked is the one in the parameter named pattern; src is passed to
			// hasPattern as the byte array, and the start rule and the 0-to-(-1) mapping match the
			// BFILE overload.
			this.assertNotNull(pattern.shareBytes(), "position");
			if (start < 1L)
			{
				SQLException ex = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 68, "position()");
				throw ex;
			}
			long num = LobPlsqlUtil.hasPattern(pattern, src, start);
			num = ((num != 0L) ? num : -1L);
			return num;
		}
	}
}
