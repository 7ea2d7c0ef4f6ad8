namespace oracle.jdbc.driver
{
	/// <summary>
	/// The thin connection's members that the protocol's messages call and that the class's other pieces
	/// (T4CConnection.cs, T4CConnection.2.cs) do not define: the marshalling engine over the connection's
	/// channel, the protocol negotiation and what it tells (the server's capabilities, character sets and TTC
	/// version), the numbering of function calls and the server's version.
	/// The connection is made over a channel given as its two streams (a socket's NetworkStream for both, or
	/// any pair of streams); negotiateProtocol is the first exchange on it.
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
			mare = new T4CMAREngine(input, output);
			conversion = new DBConversion(global::oracle.sql.CharacterSet.AL32UTF8_CHARSET, global::oracle.sql.CharacterSet.AL16UTF16_CHARSET);
			mare.conv = conversion;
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
	}
}
