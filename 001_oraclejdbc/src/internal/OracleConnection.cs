/*
 * Declares what the driver's own code may call on a physical connection. It starts with a few
 * documented readers of time-zone and date settings, then lists the members that the proxy layer
 * forwards, and ends with the nested enum and interface types those signatures use.
 * ProxyConnection finds each forwarded member with getDeclaredMethod by its name and exact
 * parameter types, so every signature below is also a look-up key. Renaming a member, changing a
 * parameter type, or dropping an overload can make that look-up throw NoSuchMethodException at run
 * time. The nested enums fix their ordinals in declaration order and give callers copies of their
 * value arrays.
 */
namespace oracle.jdbc.@internal
{
	/// <summary>
	/// What the driver's own classes read from a physical connection, beyond the public
	/// oracle.jdbc.OracleConnection.
	/// </summary>
	public partial interface OracleConnection : global::oracle.jdbc.OracleConnection
	{
		/// <summary>
		/// The database's time zone, as an id or an offset such as "-08:00".
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		string getDatabaseTimeZone();

		/// <summary>
		/// The connection's table of region time zones.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		global::oracle.sql.TIMEZONETAB getTIMEZONETAB();

		/// <summary>
		/// Whether a time of day is stored on 1 January 1900 rather than on 1 January 1970.
		/// </summary>
		bool getUse1900AsYearForTime();

		// The rest of the interface as ProxyConnection forwards it and resolves it by name and parameter types
		// (getDeclaredMethod) on this interface; getTypeMap and setTypeMap are declared again here for that look-up.
		// The driver's connections implement it in oracle.jdbc.driver.OracleConnection.

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void addXSEventListener(global::oracle.jdbc.@internal.XSEventListener arg0);

		/// <summary>
		/// This overload is a separate method with its own look-up key. It differs from the
		/// one-argument form above only by the added Executor parameter, so a look-up has to give
		/// both parameter types to pick it.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void addXSEventListener(global::oracle.jdbc.@internal.XSEventListener arg0, global::java.util.concurrent.Executor arg1);

		/// <summary>
		/// This method and javaCharsToCHARBytes below have the same shape: a source array, an int,
		/// and a target array of the other element type, returning an int. NCHARBytesToJavaChars
		/// and javaCharsToNCHARBytes repeat that shape, so the four methods differ in their look-up
		/// keys only by name and array types.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int CHARBytesToJavaChars(byte[] arg0, int arg1, char[] arg2);

		global::java.lang.Class classForNameAndSchema(string arg0, string arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void cleanupAndClose(bool arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void closeInternal(bool arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.BFILE createBfile(byte[] arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.BfileDBAccess createBfileDBAccess();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.BLOB createBlob(byte[] arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.BlobDBAccess createBlobDBAccess();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.BLOB createBlobWithUnpickledBytes(byte[] arg0);

		/// <summary>
		/// createClob has two overloads here, with and without the trailing short. Both take a byte
		/// array, which sets them apart from a no-argument createClob, so each one is reached only
		/// by its own parameter list.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.CLOB createClob(byte[] arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.CLOB createClob(byte[] arg0, short arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.ClobDBAccess createClobDBAccess();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.CLOB createClobWithUnpickledBytes(byte[] arg0);

		/// <summary>
		/// Takes KeywordValueLong, the pair type whose value lengths go on the wire in 4 bytes,
		/// both as a single array and as an array of arrays. executeLightweightSessionRoundtrip
		/// below takes the same two shapes, while the piggyback form takes only the single array.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		byte[] createLightweightSession(string arg0, global::oracle.jdbc.@internal.KeywordValueLong[] arg1, int arg2, global::oracle.jdbc.@internal.KeywordValueLong[][] arg3, int[] arg4);

		global::java.util.Enumeration descriptorCacheKeys();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void doXSNamespaceOp(global::oracle.jdbc.@internal.OracleConnection.XSOperationCode arg0, byte[] arg1, global::oracle.jdbc.@internal.XSNamespace[] arg2);

		/// <summary>
		/// This overload adds an array of XSNamespace arrays after the single array.
		/// XSOperationCode has only a private constructor and no constants, so the code of this
		/// interface makes no value of it to pass here.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void doXSNamespaceOp(global::oracle.jdbc.@internal.OracleConnection.XSOperationCode arg0, byte[] arg1, global::oracle.jdbc.@internal.XSNamespace[] arg2, global::oracle.jdbc.@internal.XSNamespace[][] arg3);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void executeLightweightSessionPiggyback(int arg0, byte[] arg1, global::oracle.jdbc.@internal.KeywordValueLong[] arg2, int arg3);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void executeLightweightSessionRoundtrip(int arg0, byte[] arg1, global::oracle.jdbc.@internal.KeywordValueLong[] arg2, int arg3, global::oracle.jdbc.@internal.KeywordValueLong[][] arg4, int[] arg5);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool getBigEndian();

		/// <summary>
		/// Byte and char caches report through the same BufferCacheStatistics type, which declares
		/// no members here. getCharBufferCacheStatistics below is the char counterpart of this
		/// method.
		/// </summary>
		global::oracle.jdbc.@internal.OracleConnection.BufferCacheStatistics getByteBufferCacheStatistics();

		int getC2SNlsRatio();

		global::oracle.jdbc.@internal.OracleConnection.BufferCacheStatistics getCharBufferCacheStatistics();

		global::java.lang.Class getClassForType(string arg0, global::java.util.Map arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int getConnectionCacheCallbackFlag();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.jdbc.pool.OracleConnectionCacheCallback getConnectionCacheCallbackObj();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		object getConnectionCacheCallbackPrivObj();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		long getCurrentSCN();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		string getDatabaseProductVersion();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.util.Properties getDBAccessProperties();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		short getDbCsId();

		bool getDefaultFixedString();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		string getDefaultSchemaNameForNamedTypes();

		object getDescriptor(byte[] arg0);

		short getDriverCharSet();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		byte[] getFDO(bool arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void getForm(global::oracle.jdbc.oracore.OracleTypeADT arg0, global::oracle.jdbc.oracore.OracleTypeCLOB arg1, int arg2);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int getHeapAllocSize();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int getHeartbeatNoChangeCount();

		/// <summary>
		/// The argument can only be one of the two InstanceProperty constants, because that enum's
		/// private constructor allows no other instances.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		byte getInstanceProperty(global::oracle.jdbc.@internal.OracleConnection.InstanceProperty arg0);

		global::java.util.Map getJavaObjectTypeMap();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		short getJdbcCsId();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.sql.Connection getLogicalConnection(global::oracle.jdbc.pool.OraclePooledConnection arg0, bool arg1);

		bool getMapDateToTimestamp();

		int getMaxCharbyteSize();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int getMaxCharSize();

		int getMaxNCharbyteSize();

		short getNCharSet();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int getOCIEnvHeapAllocSize();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.util.Properties getOCIHandles();

		/// <summary>
		/// Returns this internal interface. By contrast, getWrapper further down returns the public
		/// oracle.jdbc.OracleConnection, so code that needs members from this list has to use this
		/// method.
		/// </summary>
		global::oracle.jdbc.@internal.OracleConnection getPhysicalConnection();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void getPropertyForPooledConnection(global::oracle.jdbc.pool.OraclePooledConnection arg0);

		string getProtocolType();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.util.Properties getServerSessionInfo();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		long getStartTime();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		short getStructAttrNCsId();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		long getTdoCState(string arg0, string arg1);

		bool getTimestamptzInGmt();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int getTimezoneVersionNumber();

		/// <summary>
		/// The set is a raw EnumSet of TransactionState values, and it can hold more than one state
		/// at once, for example both started and in transaction. A caller therefore tests
		/// membership of each state rather than reading a single value.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.util.EnumSet getTransactionState();

		int getTxnMode();

		/// <summary>
		/// The new modifier redeclares the inherited getTypeMap with an identical signature.
		/// getDeclaredMethod finds only methods that this interface itself declares, not inherited
		/// ones, so without this redeclaration the look-up on this interface would fail.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		new global::java.util.Map getTypeMap();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		string getURL();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		short getVersionNumber();

		global::oracle.jdbc.OracleConnection getWrapper();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::javax.transaction.xa.XAResource getXAResource();

		bool isCharSetMultibyte(short arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool isConnectionSocketKeepAlive();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool isDataInLocatorEnabled();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool isDescriptorSharable(global::oracle.jdbc.@internal.OracleConnection arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool isLobStreamPosStandardCompliant();

		bool IsNCharFixedWith();

		bool isStatementCacheInitialized();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool isV8Compatible();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int javaCharsToCHARBytes(char[] arg0, int arg1, byte[] arg2);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int javaCharsToNCHARBytes(char[] arg0, int arg1, byte[] arg2);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int NCHARBytesToJavaChars(byte[] arg0, int arg1, char[] arg2);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.sql.ResultSet newArrayDataResultSet(global::oracle.sql.ARRAY arg0, long arg1, int arg2, global::java.util.Map arg3);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.sql.ResultSet newArrayDataResultSet(global::oracle.sql.Datum[] arg0, long arg1, int arg2, global::java.util.Map arg3);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.sql.ResultSet newArrayLocatorResultSet(global::oracle.sql.ArrayDescriptor arg0, byte[] arg1, long arg2, int arg3, global::java.util.Map arg4);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.sql.ResultSetMetaData newStructMetaData(global::oracle.sql.StructDescriptor arg0);

		int numberOfDescriptorCacheEntries();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void putDescriptor(byte[] arg0, object arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.jdbc.@internal.OracleStatement refCursorCursorToStatement(int arg0);

		void removeAllDescriptor();

		void removeDescriptor(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void removeXSEventListener(global::oracle.jdbc.@internal.XSEventListener arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setAbandonedTimeoutEnabled(bool arg0);

		void setDefaultFixedString(bool arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setFDO(byte[] arg0);

		void setJavaObjectTypeMap(global::java.util.Map arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setStartTime(long arg0);

		void setTxnMode(int arg0);

		/// <summary>
		/// This redeclares setTypeMap for the same reason as getTypeMap: so that getDeclaredMethod
		/// on this interface finds it, with a parameter type identical to the inherited one.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		new void setTypeMap(global::java.util.Map arg0);

		void setUsable(bool arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.Datum toDatum(global::oracle.sql.CustomDatum arg0);

		/// <summary>
		/// A property of the database instance that a physical connection reads from the runtime capabilities the
		/// server sent in the protocol negotiation (getInstanceProperty), each from the byte its name gives.
		/// </summary>
		[global::System.Serializable]
		public sealed class InstanceProperty : global::java.lang.Enum
		{
			/// <summary>
			/// Ordinal 0 goes to RUNTIME_CAPABILITY_5 and ordinal 1 to RUNTIME_CAPABILITY_3. The
			/// number in a name does not set the ordinal; values(), compareTo and any EnumSet
			/// ordering follow the ordinals given here.
			/// </summary>
			internal static readonly InstanceProperty RUNTIME_CAPABILITY_5 = new InstanceProperty("RUNTIME_CAPABILITY_5", 0);

			internal static readonly InstanceProperty RUNTIME_CAPABILITY_3 = new InstanceProperty("RUNTIME_CAPABILITY_3", 1);

			/// <summary>
			/// The constants are listed in ordinal order, and values() returns them in this order.
			/// </summary>
			private static readonly InstanceProperty[] allValues = { RUNTIME_CAPABILITY_5, RUNTIME_CAPABILITY_3 };

			/// <summary>
			/// The constructor is private, so the two constants above are the only instances of
			/// this type, and an InstanceProperty argument is always one of them or null.
			/// </summary>
			private InstanceProperty(string name, int ordinal) : base(name, ordinal)
			{
			}

			public static InstanceProperty[] values()
			{
				// Clone gives each caller its own array, so writing into the result cannot change
				// allValues or what later callers of values() receive. The constants inside are
				// the same shared instances.
				return (InstanceProperty[])allValues.Clone();
			}
		}

		/// <summary>
		/// A state of the session's transaction, as getTransactionState gives them in an EnumSet: a transaction was
		/// started, ended, or the session is in one (TRANSACTION_INTRANSACTION). The replay layer treats a session that
		/// is in a transaction, or that started one and has not ended it, as inside a transaction.
		/// </summary>
		[global::System.Serializable]
		public sealed class TransactionState : global::java.lang.Enum
		{
			/// <summary>
			/// The ordinals run 0, 1, 2 in declaration order: started, ended, in transaction. An
			/// EnumSet of these states iterates in that order.
			/// </summary>
			internal static readonly TransactionState TRANSACTION_STARTED = new TransactionState("TRANSACTION_STARTED", 0);

			internal static readonly TransactionState TRANSACTION_ENDED = new TransactionState("TRANSACTION_ENDED", 1);

			internal static readonly TransactionState TRANSACTION_INTRANSACTION = new TransactionState("TRANSACTION_INTRANSACTION", 2);

			/// <summary>
			/// The constants are listed in ordinal order, and values() returns them in this order.
			/// </summary>
			private static readonly TransactionState[] allValues = { TRANSACTION_STARTED, TRANSACTION_ENDED, TRANSACTION_INTRANSACTION };

			/// <summary>
			/// The constructor is private, so the three constants above are the only states an
			/// EnumSet from getTransactionState can contain.
			/// </summary>
			private TransactionState(string name, int ordinal) : base(name, ordinal)
			{
			}

			public static TransactionState[] values()
			{
				// Each caller gets a fresh copy of allValues, so changing the returned array
				// leaves the next call's result unchanged.
				return (TransactionState[])allValues.Clone();
			}
		}

		/// <summary>The statistics of a buffer cache of the connection (getByteBufferCacheStatistics, getCharBufferCacheStatistics); no member is used here.</summary>
		public partial interface BufferCacheStatistics
		{
		}

		/// <summary>The operation doXSNamespaceOp does on the namespaces (a Java enum; its constants are not used here).</summary>
		[global::System.Serializable]
		public sealed class XSOperationCode : global::java.lang.Enum
		{
			/// <summary>
			/// The constructor is private and the class declares no constants, so it has no
			/// instances.
			/// </summary>
			private XSOperationCode(string name, int ordinal) : base(name, ordinal)
			{
			}
		}
	}
}
