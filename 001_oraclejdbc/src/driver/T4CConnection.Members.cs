namespace oracle.jdbc.driver
{
	/// <summary>
	/// The thin connection's members that the protocol's messages call and that the class's other pieces
	/// (T4CConnection.cs, T4CConnection.2.cs) do not define: the marshalling engine over the connection's
	/// channel, the protocol negotiation and what it tells (the server's capabilities, character sets and TTC
	/// version), the numbering of function calls and the server's version; the connect path (the line, logon,
	/// logoff) and the session's calls (commit, rollback, the session switch); the LOB operations calls and what
	/// the LOB methods check (the connection open, a locator given), the temporary-LOB reference counts and the
	/// reading of a CLOB's characters.
	/// The connection is made over a channel given as its two streams (a socket's NetworkStream for both, or
	/// any pair of streams); negotiateProtocol is the first exchange on it.
	///
	/// The connect path, from the driver: the driver extension makes the connection with the URL, the properties
	/// and itself (the constructor below); PhysicalConnection's constructor reads the properties, then needLine
	/// opens the line (a socket to the host and port the URL names, the engine over its stream) and logon runs
	/// the session's messages on it: the protocol negotiation (T4C8TTIpro) and the version call (T4C7Oversion).
	/// The authentication call that would log the user on is not among the driver's messages, so logon ends
	/// there with the unsupported-feature error (23), and the constructor closes the line again.
	/// When nothing listens at the host and port, needLine raises the I/O error (2) with the socket's message,
	/// the IOException as its cause.
	/// </summary>
	internal sealed partial class T4CConnection : PhysicalConnection
	{
		/// <summary>
		/// The place, in the compile-time capabilities that the server sends in the protocol negotiation, of
		/// the TTC version: the version of the messages' field layout that the server speaks.
		/// </summary>
		internal const int CAP_TTC_VERSION = 7;

		/// <summary>The marshalling engine over the connection's channel.</summary>
		internal T4CMAREngine mare;

		/// <summary>The server's compile-time capabilities (null until negotiated, or from a server below protocol 6).</summary>
		internal byte[] serverCompileTimeCapabilities;

		/// <summary>The server's runtime capabilities (null until negotiated, or when the server sent none).</summary>
		internal byte[] serverRuntimeCapabilities;

		private byte ttcSequence;

		/// <summary>
		/// A connection over the channel whose streams are given. Until the protocol negotiation tells the
		/// server's character set, text is converted as AL32UTF8.
		/// </summary>
		internal T4CConnection(global::System.IO.Stream input, global::System.IO.Stream output)
		{
			setEngine(input, output);
			// The streams carry a session that is already in place: the connection is open and logged on.
			lifecycle = 1;
			loggedOn = true;
		}

		/// <summary>
		/// The connection the thin driver extension makes for a jdbc:oracle:thin URL: PhysicalConnection's
		/// constructor reads the properties, opens the line (needLine) and logs on (logon).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal T4CConnection(string url, global::java.util.Properties info, OracleDriverExtension driverExtension) : base(url, info, driverExtension)
		{
		}

		// The engine over the channel's streams, text converted as AL32UTF8 until the protocol negotiation tells
		// the server's character sets, and the messages that go through the engine.
		private void setEngine(global::System.IO.Stream input, global::System.IO.Stream output)
		{
			mare = new T4CMAREngine(input, output);
			conversion = new DBConversion(global::oracle.sql.CharacterSet.AL32UTF8_CHARSET, global::oracle.sql.CharacterSet.AL16UTF16_CHARSET);
			mare.conv = conversion;
			commoncall = new T4C7Ocommoncall(this);
			oses = new T4C8Oses(this);
			bfileMsg = new T4C8TTIBfile(this);
			blobMsg = new T4C8TTIBlob(this);
			clobMsg = new T4C8TTIClob(this);
		}

		/// <summary>
		/// The protocol negotiation (T4C8TTIpro): sends the versions the client speaks, reads the server's
		/// answer, keeps the server's capabilities and converts text from now on with the server's
		/// character sets.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal void negotiateProtocol()
		{
			T4C8TTIpro pro = new T4C8TTIpro(this);
			pro.marshal();
			mare.flush();
			serverCompileTimeCapabilities = pro.receive();
			serverRuntimeCapabilities = pro.getServerRuntimeCapabilities();
			conversion = new DBConversion(pro.getCharacterSet(), pro.getncharCHARSET());
			mare.conv = conversion;
		}

		/// <summary>
		/// The TTC version of the server's compile-time capabilities; 0 (the oldest layout) when the server
		/// sent none.
		/// </summary>
		internal byte getTTCVersion()
		{
			byte[] capabilities = serverCompileTimeCapabilities;
			return capabilities != null && capabilities.Length > CAP_TTC_VERSION ? capabilities[CAP_TTC_VERSION] : (byte)0;
		}

		/// <summary>The sequence number of the next function call: 1 to 127, then 1 again.</summary>
		internal byte nextTTCSequence()
		{
			lock (this)
			{
				ttcSequence = (byte)(ttcSequence % 127 + 1);
				return ttcSequence;
			}
		}

		/// <summary>
		/// The server's version number (see T4C7Oversion.getVersionNumber), asked of the server on the first
		/// call. A failure of the channel raises the I/O error (2).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override short getVersionNumber()
		{
			lock (this)
			{
				if (versionNumber == -1)
				{
					T4C7Oversion version = new T4C7Oversion(this);
					try
					{
						version.doOVERSION();
					}
					catch (global::java.io.IOException ex)
					{
						global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ex);
						exception.fillInStackTrace();
						throw exception;
					}
					versionNumber = version.getVersionNumber();
				}
				return versionNumber;
			}
		}
			/// <summary>
		/// The bit of a LOB locator's byte 4 (0x40) that marks a temporary LOB, as isTemporary and the temporary-LOB
		/// reference counts test it (byte 7's bit 1 marks one too).
		/// </summary>
		internal const int MAX_SIZE_VSESSION_MACHINE = 64;

		/// <summary>The port of a thin URL that names none (the form //host/service).</summary>
		internal const int DEFAULT_PORT = 1521;

		/// <summary>The logoff, commit and rollback calls.</summary>
		internal T4C7Ocommoncall commoncall;

		/// <summary>The session switch call.</summary>
		internal T4C8Oses oses;

		/// <summary>The LOB operations calls on BFILEs, BLOBs and CLOBs.</summary>
		internal T4C8TTIBfile bfileMsg;

		internal T4C8TTIBlob blobMsg;

		internal T4C8TTIClob clobMsg;

		/// <summary>The session's id and serial number, which the session switch call names.</summary>
		internal int sessionId;

		internal int serialNumber;

		/// <summary>The session's user (userName) saved while a proxy session stands in for it.</summary>
		internal string savedUser;

		/// <summary>The session's current schema, once asked for (getCurrentSchema).</summary>
		internal string currentSchema;

		/// <summary>
		/// The number of references to each temporary LOB the connection counts (see
		/// incrementTempLobReferenceCount): the locator's hash (a java.lang.Long) to its count (a
		/// java.lang.Integer).
		/// </summary>
		internal global::java.util.HashMap tempLobRefCount = new global::java.util.HashMap();

		/// <summary>
		/// The state of the line's pipelining: -1 while no call is in flight on it; reads are refused (error 453)
		/// in any other state.
		/// </summary>
		internal int pipeState = -1;

		// Whether a session is logged on over the line, so that logoff sends the logoff call.
		private bool loggedOn;

		// The socket of the line, when the connection opened one (null over streams given to it).
		private global::System.Net.Sockets.TcpClient socket;

		/// <summary>
		/// Claims the line before a round trip to the server. A connection that has no line yet (the first call,
		/// from PhysicalConnection's constructor) opens it: a socket to the host and port of the database (what
		/// follows '@' in the URL, or the database property), and the engine over the socket's stream. A database
		/// that names no host and port raises error 67 (naming the URL); a socket that cannot connect raises the
		/// I/O error (2) with the socket's message, the IOException as its cause.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override void needLine()
		{
			lock (this)
			{
				if (mare != null)
				{
					return;
				}
				string host;
				int port;
				if (!parseAddress(database, out host, out port))
				{
					global::java.sql.SQLException badUrl = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 67, url);
					badUrl.fillInStackTrace();
					throw badUrl;
				}
				global::System.Net.Sockets.TcpClient client = new global::System.Net.Sockets.TcpClient();
				try
				{
					client.Connect(host, port);
				}
				catch (global::System.Net.Sockets.SocketException ex)
				{
					client.Dispose();
					global::java.io.IOException ioException = new global::java.io.IOException(ex.Message, ex);
					global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ioException);
					exception.fillInStackTrace();
					throw exception;
				}
				socket = client;
				global::System.Net.Sockets.NetworkStream stream = client.GetStream();
				setEngine(stream, stream);
			}
		}

		/// <summary>
		/// The host and port of a thin URL's database (what follows its '@'), in the forms host:port:SID, host:port
		/// and //host[:port][/service] (a host in brackets, [::1], may hold colons; the port defaults to
		/// DEFAULT_PORT in the // form). False for a database in no such form.
		/// </summary>
		internal static bool parseAddress(string database, out string host, out int port)
		{
			host = null;
			port = DEFAULT_PORT;
			if (database == null)
			{
				return false;
			}
			string address = database;
			bool slashes = address.StartsWith("//");
			if (slashes)
			{
				address = address.Substring(2);
				int slash = address.IndexOf('/');
				if (slash >= 0)
				{
					address = address.Substring(0, slash);
				}
			}
			string rest;
			if (address.StartsWith("["))
			{
				int close = address.IndexOf(']');
				if (close < 0)
				{
					return false;
				}
				host = address.Substring(1, close - 1);
				rest = address.Substring(close + 1);
			}
			else
			{
				int colon = address.IndexOf(':');
				host = colon < 0 ? address : address.Substring(0, colon);
				rest = colon < 0 ? "" : address.Substring(colon);
			}
			if (host.Length == 0)
			{
				return false;
			}
			if (rest.Length == 0)
			{
				// Only the // form may leave the port out; host:port:SID names it.
				return slashes;
			}
			if (rest[0] != ':')
			{
				return false;
			}
			rest = rest.Substring(1);
			int end = rest.IndexOf(':');
			string portText = end < 0 ? rest : rest.Substring(0, end);
			if (slashes && end >= 0)
			{
				return false;
			}
			return int.TryParse(portText, global::System.Globalization.NumberStyles.None, global::System.Globalization.CultureInfo.InvariantCulture, out port) && port > 0 && port <= 65535;
		}

		/// <summary>
		/// Runs the session's messages on the line that needLine opened: the protocol negotiation and the version
		/// call. The authentication call that logs the user on is not among the driver's messages, so the logon
		/// ends with the unsupported-feature error (23). A failure of the line raises the I/O error (2).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override void logon()
		{
			try
			{
				negotiateProtocol();
				T4C7Oversion version = new T4C7Oversion(this);
				version.doOVERSION();
				versionNumber = version.getVersionNumber();
			}
			catch (global::java.io.IOException ex)
			{
				handleIOException(ex);
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ex);
				exception.fillInStackTrace();
				throw exception;
			}
			global::java.sql.SQLException unsupported = DatabaseError.createUnsupportedFeatureSqlException();
			unsupported.fillInStackTrace();
			throw unsupported;
		}

		/// <summary>
		/// Logs the session off (the logoff call, after any piggy-backed messages) when one is logged on, and
		/// closes the line, also when the logoff fails; a failure of the line raises the I/O error (2).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override void logoff()
		{
			try
			{
				if (loggedOn)
				{
					sendPiggyBackedMessages();
					commoncall.doOLOGOFF();
				}
			}
			catch (global::java.io.IOException ex)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ex);
				exception.fillInStackTrace();
				throw exception;
			}
			finally
			{
				loggedOn = false;
				closeChannel();
			}
		}

		/// <summary>The commit call. The flags of commit(int) have no field in the call, which commits as the server's default.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override void doCommit(int flags)
		{
			try
			{
				commoncall.doOCOMMIT();
			}
			catch (global::java.io.IOException ex)
			{
				handleIOException(ex);
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ex);
				exception.fillInStackTrace();
				throw exception;
			}
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override void doRollback()
		{
			try
			{
				commoncall.doOROLLBACK();
			}
			catch (global::java.io.IOException ex)
			{
				handleIOException(ex);
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ex);
				exception.fillInStackTrace();
				throw exception;
			}
		}

		/// <summary>Drops the line at once, without the logoff call.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override void doAbort()
		{
			loggedOn = false;
			closeChannel();
		}

		/// <summary>
		/// A proxy session is logged on by an authentication call, which is not among the driver's messages: the
		/// unsupported-feature error (23).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override void doProxySession(int proxyType, global::java.util.Properties properties)
		{
			global::java.sql.SQLException exception = DatabaseError.createUnsupportedFeatureSqlException();
			exception.fillInStackTrace();
			throw exception;
		}

		/// <summary>The properties the server told of the session (empty when it told none).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.util.Properties getServerSessionInfo()
		{
			lock (this)
			{
				if (sessionProperties == null)
				{
					sessionProperties = new global::java.util.Properties();
				}
				return sessionProperties;
			}
		}

		/// <summary>Raises the closed-connection error (8) unless the connection is open (lifecycle 1).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void assertLoggedOn(string caller)
		{
			if (lifecycle != 1)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 8);
				exception.fillInStackTrace();
				throw exception;
			}
		}

		/// <summary>Raises the invalid-argument error (68), naming the caller, for a missing locator.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void assertNotNull(byte[] locator, string caller)
		{
			if (locator == null)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, caller);
				exception.fillInStackTrace();
				throw exception;
			}
		}

		/// <summary>
		/// The connection's answer to a failure of the line during a call: the rest of the reply can no longer be
		/// told from what follows it, so the line is closed and the connection with it (lifecycle 4).
		/// </summary>
		internal void handleIOException(global::java.io.IOException ex)
		{
			loggedOn = false;
			closeChannel();
			lifecycle = 4;
		}

		/// <summary>
		/// Sends the messages that wait to ride on the next call. No message of the driver is queued that way,
		/// so there is nothing to send.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal void sendPiggyBackedMessages()
		{
		}

		/// <summary>The hash under which the temporary-LOB reference counts keep a locator: the locator's CRC-64.</summary>
		internal global::java.lang.Long getLocatorHash(byte[] locator)
		{
			return global::java.lang.Long.valueOf(CRC64.updateChecksum(0L, locator, 0, locator.Length));
		}

		/// <summary>
		/// A session time zone as an offset "+hh:mm" or "-hh:mm": an offset stays as it is; a region name gives
		/// its offset from UTC now.
		/// </summary>
		internal string tzToOffset(string timeZone)
		{
			string zone = timeZone.Trim();
			if (zone.StartsWith("+") || zone.StartsWith("-"))
			{
				return zone;
			}
			int minutes = global::java.util.TimeZone.getTimeZone(zone).getOffset(global::java.lang.System.currentTimeMillis()) / 60000;
			char sign = minutes < 0 ? '-' : '+';
			minutes = global::System.Math.Abs(minutes);
			return sign + (minutes / 60).ToString("00") + ":" + (minutes % 60).ToString("00");
		}

		/// <summary>
		/// Reads up to length characters of a CLOB from the 1-based offset into buffer from index 0; returns how
		/// many were read. The checks are those of getBytes.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public int getChars(global::oracle.sql.CLOB lob, long offset, int length, char[] buffer)
		{
			assertLoggedOn("getChars");
			assertNotNull(lob.shareBytes(), "getChars");
			if (offset < 1L)
			{
				global::java.sql.SQLException error = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, "getChars()");
				error.fillInStackTrace();
				throw error;
			}
			if (length <= 0 || buffer == null)
			{
				return 0;
			}
			if (pipeState != -1)
			{
				global::java.sql.SQLException error = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 453, "getChars()");
				error.fillInStackTrace();
				throw error;
			}
			needLine();
			try
			{
				return (int)clobMsg.read(lob.shareBytes(), offset, length, buffer, 0);
			}
			catch (global::java.io.IOException ioException)
			{
				handleIOException(ioException);
				global::java.sql.SQLException error = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ioException);
				error.fillInStackTrace();
				throw error;
			}
		}

		// Closes the socket of the line, when the connection opened one.
		private void closeChannel()
		{
			if (socket != null)
			{
				socket.Dispose();
				socket = null;
			}
		}
	}
}
