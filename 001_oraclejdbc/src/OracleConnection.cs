namespace oracle.jdbc
{
	/// <summary>
	/// A connection to the database with the driver's own additions to java.sql.Connection.
	/// </summary>
	public partial interface OracleConnection : global::java.sql.Connection
	{
		// The connection properties (java.util.Properties keys) that the driver reads when it connects, each named
		// CONNECTION_PROPERTY_ and the name of the physical connection's field that keeps it, in capitals with '_'
		// between the words (getProperties finds them by that name).

		/// <summary>The user to log on as.</summary>
		public const string CONNECTION_PROPERTY_USER_NAME = "user";

		/// <summary>The user's password.</summary>
		public const string CONNECTION_PROPERTY_PASSWORD = "password";

		/// <summary>The database to connect to, when the URL names none after its '@'.</summary>
		public const string CONNECTION_PROPERTY_DATABASE = "database";

		/// <summary>Whether each statement is committed when it completes (default true).</summary>
		public const string CONNECTION_PROPERTY_AUTOCOMMIT = "autoCommit";

		/// <summary>The rows a query fetches per round trip (default 10).</summary>
		public const string CONNECTION_PROPERTY_DEFAULT_ROW_PREFETCH = "defaultRowPrefetch";

		/// <summary>The rows a statement batches before it sends them (default 1).</summary>
		public const string CONNECTION_PROPERTY_DEFAULT_EXECUTE_BATCH = "defaultExecuteBatch";

		/// <summary>Whether the JDBC escapes ({fn ...}, {d ...}, {call ...}) of SQL text are processed (default true).</summary>
		public const string CONNECTION_PROPERTY_PROCESS_ESCAPES = "processEscapes";

		/// <summary>Whether N'...' literals are sent as national-character literals (default false).</summary>
		public const string CONNECTION_PROPERTY_CONVERT_NCHAR_LITERALS = "oracle.jdbc.convertNcharLiterals";

		/// <summary>Whether the metadata reports the remarks of tables and columns (default false).</summary>
		public const string CONNECTION_PROPERTY_REPORT_REMARKS = "remarksReporting";

		/// <summary>Whether the metadata's column lists include synonyms (default false).</summary>
		public const string CONNECTION_PROPERTY_INCLUDE_SYNONYMS = "includeSynonyms";

		/// <summary>Whether the metadata's table lists hold only the tables the user may read (default false).</summary>
		public const string CONNECTION_PROPERTY_RESTRICT_GETTABLES = "restrictGetTables";

		/// <summary>Whether strings are bound as fixed-length CHAR rather than VARCHAR2 (default false).</summary>
		public const string CONNECTION_PROPERTY_FIXED_STRING = "fixedString";

		/// <summary>Whether strings are bound as national-character data (default false).</summary>
		public const string CONNECTION_PROPERTY_DEFAULTNCHAR = "defaultNChar";

		/// <summary>Whether DATE columns are read as java.sql.Timestamp rather than java.sql.Date (default false).</summary>
		public const string CONNECTION_PROPERTY_MAP_DATE_TO_TIMESTAMP = "oracle.jdbc.mapDateToTimestamp";

		/// <summary>Whether a time of day is stored on 1 January 1900 rather than 1 January 1970 (default false).</summary>
		public const string CONNECTION_PROPERTY_USE1900_AS_YEAR_FOR_TIME = "oracle.jdbc.use1900AsYearForTime";

		/// <summary>Whether TIMESTAMP WITH TIME ZONE values are read in GMT (default true).</summary>
		public const string CONNECTION_PROPERTY_TIMESTAMPTZ_IN_GMT = "oracle.jdbc.timestampTzInGmt";

		/// <summary>Whether binds keep the size limits of servers before release 10 (default false).</summary>
		public const string CONNECTION_PROPERTY_RETAIN_V9_BIND_BEHAVIOR = "oracle.jdbc.RetainV9LongBindBehavior";

		/// <summary>The size of the statement cache switched on at connect time (default 0: none).</summary>
		public const string CONNECTION_PROPERTY_IMPLICIT_STATEMENT_CACHE_SIZE = "oracle.jdbc.implicitStatementCacheSize";

		/// <summary>Whether a statement's timeout cancels it from a thread of its own (default false).</summary>
		public const string CONNECTION_PROPERTY_SPAWN_NEW_THREAD_TO_CANCEL = "oracle.jdbc.spawnNewThreadToCancel";

		/// <summary>Whether the temporary LOBs' references are counted (default false).</summary>
		public const string CONNECTION_PROPERTY_ENABLE_TEMP_LOB_REF_CNT = "oracle.jdbc.enableTempLobRefCnt";

		/// <summary>Whether a LOB stream's position follows the JDBC standard (default false).</summary>
		public const string CONNECTION_PROPERTY_LOB_STREAM_POS_STANDARD_COMPLIANT = "oracle.jdbc.LobStreamPosStandardCompliant";

		/// <summary>
		/// The session's time zone, as an id such as "Europe/Paris" or an offset such as "+05:00";
		/// null when none was set, and the default time zone applies.
		/// </summary>
		string getSessionTimeZone();

		/// <summary>
		/// The physical connection that does the work: the connection itself, or the one a
		/// logical connection or proxy stands for.
		/// </summary>
		global::oracle.jdbc.@internal.OracleConnection physicalConnectionWithin();

		/// <summary>The name of the user the session is logged on as.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		string getUserName();

		// The rest of the interface as the connection proxies (oracle.jdbc.proxy.ConnectionProxy and ProxyConnection)
		// forward it and resolve it by name and parameter types (getDeclaredMethod) on this interface. The driver's
		// connections implement it in oracle.jdbc.driver.OracleConnection.

		global::java.sql.Connection _getPC();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void abort();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void applyConnectionAttributes(global::java.util.Properties arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void archive(int arg0, int arg1, string arg2);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void cancel();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void clearAllApplicationContext(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void close(int arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void close(global::java.util.Properties arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void commit(global::java.util.EnumSet arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.ARRAY createARRAY(string arg0, object arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.BINARY_DOUBLE createBINARY_DOUBLE(double arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.BINARY_FLOAT createBINARY_FLOAT(float arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.DATE createDATE(global::java.sql.Date arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.DATE createDATE(global::java.sql.Time arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.DATE createDATE(global::java.sql.Timestamp arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.DATE createDATE(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.DATE createDATE(global::java.sql.Date arg0, global::java.util.Calendar arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.DATE createDATE(global::java.sql.Time arg0, global::java.util.Calendar arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.DATE createDATE(global::java.sql.Timestamp arg0, global::java.util.Calendar arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.INTERVALDS createINTERVALDS(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.INTERVALYM createINTERVALYM(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.NUMBER createNUMBER(bool arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.NUMBER createNUMBER(byte arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.NUMBER createNUMBER(double arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.NUMBER createNUMBER(float arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.NUMBER createNUMBER(int arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.NUMBER createNUMBER(global::java.math.BigDecimal arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.NUMBER createNUMBER(global::java.math.BigInteger arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.NUMBER createNUMBER(long arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.NUMBER createNUMBER(short arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.NUMBER createNUMBER(string arg0, int arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.sql.Array createOracleArray(string arg0, object arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMP createTIMESTAMP(global::java.sql.Date arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMP createTIMESTAMP(global::java.sql.Time arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMP createTIMESTAMP(global::java.sql.Timestamp arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMP createTIMESTAMP(global::oracle.sql.DATE arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMP createTIMESTAMP(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::java.sql.Date arg0, global::java.util.Calendar arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::java.sql.Time arg0, global::java.util.Calendar arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::java.sql.Timestamp arg0, global::java.util.Calendar arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::oracle.sql.DATE arg0, global::java.util.Calendar arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(string arg0, global::java.util.Calendar arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Date arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Time arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Timestamp arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::oracle.sql.DATE arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Date arg0, global::java.util.Calendar arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Time arg0, global::java.util.Calendar arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Timestamp arg0, global::java.util.Calendar arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(string arg0, global::java.util.Calendar arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.jdbc.aq.AQMessage dequeue(string arg0, global::oracle.jdbc.aq.AQDequeueOptions arg1, byte[] arg2);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.jdbc.aq.AQMessage dequeue(string arg0, global::oracle.jdbc.aq.AQDequeueOptions arg1, string arg2);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void enqueue(string arg0, global::oracle.jdbc.aq.AQEnqueueOptions arg1, global::oracle.jdbc.aq.AQMessage arg2);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TypeDescriptor[] getAllTypeDescriptorsInCurrentSchema();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		string getAuthenticationAdaptorName();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool getAutoClose();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.sql.CallableStatement getCallWithKey(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.util.Properties getConnectionAttributes();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int getConnectionReleasePriority();

		bool getCreateStatementAsRefCursor();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		string getCurrentSchema();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.jdbc.dcn.DatabaseChangeRegistration getDatabaseChangeRegistration(int arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		string getDataIntegrityAlgorithmName();

		int getDefaultExecuteBatch();

		int getDefaultRowPrefetch();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.util.TimeZone getDefaultTimeZone();

		object getDescriptor(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		string getEncryptionAlgorithmName();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		short getEndToEndECIDSequenceNumber();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		string[] getEndToEndMetrics();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool getExplicitCachingEnabled();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool getImplicitCachingEnabled();

		bool getIncludeSynonyms();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		object getJavaObject(string arg0);

		global::java.util.Properties getProperties();

		bool getRemarksReporting();

		bool getRestrictGetTables();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		string getSessionTimeZoneOffset();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		string getSQLType(object arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int getStatementCacheSize();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.sql.PreparedStatement getStatementWithKey(string arg0);

		int getStmtCacheSize();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		short getStructAttrCsId();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TypeDescriptor[] getTypeDescriptorsFromList(string[][] arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.TypeDescriptor[] getTypeDescriptorsFromListInCurrentSchema(string[] arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.util.Properties getUnMatchedConnectionAttributes();

		bool getUsingXAFlag();

		bool getXAErrorFlag();

		bool isLogicalConnection();

		bool isProxySession();

		bool isUsable();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void openProxySession(int arg0, global::java.util.Properties arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void oracleReleaseSavepoint(global::oracle.jdbc.OracleSavepoint arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void oracleRollback(global::oracle.jdbc.OracleSavepoint arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.jdbc.OracleSavepoint oracleSetSavepoint();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.jdbc.OracleSavepoint oracleSetSavepoint(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int pingDatabase();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int pingDatabase(int arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.sql.CallableStatement prepareCallWithKey(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::java.sql.PreparedStatement prepareStatementWithKey(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void purgeExplicitCache();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void purgeImplicitCache();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void putDescriptor(string arg0, object arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.jdbc.aq.AQNotificationRegistration[] registerAQNotification(string[] arg0, global::java.util.Properties[] arg1, global::java.util.Properties arg2);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void registerConnectionCacheCallback(global::oracle.jdbc.pool.OracleConnectionCacheCallback arg0, object arg1, int arg2);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.jdbc.dcn.DatabaseChangeRegistration registerDatabaseChangeNotification(global::java.util.Properties arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void registerSQLType(string arg0, global::java.lang.Class arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void registerSQLType(string arg0, string arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void registerTAFCallback(global::oracle.jdbc.OracleOCIFailover arg0, object arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setApplicationContext(string arg0, string arg1, string arg2);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setAutoClose(bool arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setConnectionReleasePriority(int arg0);

		void setCreateStatementAsRefCursor(bool arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setDefaultExecuteBatch(int arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setDefaultRowPrefetch(int arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setDefaultTimeZone(global::java.util.TimeZone arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setEndToEndMetrics(string[] arg0, short arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setExplicitCachingEnabled(bool arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setImplicitCachingEnabled(bool arg0);

		void setIncludeSynonyms(bool arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setPlsqlWarnings(string arg0);

		void setRemarksReporting(bool arg0);

		void setRestrictGetTables(bool arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setSessionTimeZone(string arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setStatementCacheSize(int arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setStmtCacheSize(int arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setStmtCacheSize(int arg0, bool arg1);

		void setUsingXAFlag(bool arg0);

		void setWrapper(global::oracle.jdbc.OracleConnection arg0);

		void setXAErrorFlag(bool arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void shutdown(global::oracle.jdbc.OracleConnection.DatabaseShutdownMode arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void startup(global::oracle.jdbc.OracleConnection.DatabaseStartupMode arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void startup(string arg0, int arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void unregisterAQNotification(global::oracle.jdbc.aq.AQNotificationRegistration arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void unregisterDatabaseChangeNotification(int arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void unregisterDatabaseChangeNotification(global::oracle.jdbc.dcn.DatabaseChangeRegistration arg0);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void unregisterDatabaseChangeNotification(long arg0, string arg1);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void unregisterDatabaseChangeNotification(int arg0, string arg1, int arg2);

		global::oracle.jdbc.OracleConnection unwrap();

		/// <summary>
		/// How a commit is written to the redo log: at once or batched, and whether the commit waits until
		/// it is written. Each option has a bit of its own (getCode); commit(EnumSet) sends their sum.
		/// </summary>
		[global::System.Serializable]
		public sealed class CommitOption : global::java.lang.Enum
		{
			/// <summary>The redo is written at once (the server's default).</summary>
			public static readonly CommitOption WRITE_IMMEDIATE = new CommitOption("WRITE_IMMEDIATE", 0, 1);

			/// <summary>The redo is batched with others' (not with WRITE_IMMEDIATE).</summary>
			public static readonly CommitOption WRITE_BATCH = new CommitOption("WRITE_BATCH", 1, 2);

			/// <summary>The commit returns once the redo is written (the server's default).</summary>
			public static readonly CommitOption WRITE_WAIT = new CommitOption("WRITE_WAIT", 2, 4);

			/// <summary>The commit returns before the redo is written (not with WRITE_WAIT).</summary>
			public static readonly CommitOption WRITE_NOWAIT = new CommitOption("WRITE_NOWAIT", 3, 8);

			private static readonly CommitOption[] allValues = { WRITE_IMMEDIATE, WRITE_BATCH, WRITE_WAIT, WRITE_NOWAIT };

			private readonly int code;

			private CommitOption(string name, int ordinal, int code) : base(name, ordinal)
			{
				this.code = code;
			}

			/// <summary>The option's bit in the commit call's flags.</summary>
			public int getCode()
			{
				return code;
			}

			public static CommitOption[] values()
			{
				return (CommitOption[])allValues.Clone();
			}
		}

		/// <summary>How shutdown(DatabaseShutdownMode) brings the database down (a Java enum; its constants are not used here).</summary>
		[global::System.Serializable]
		public sealed class DatabaseShutdownMode : global::java.lang.Enum
		{
			private DatabaseShutdownMode(string name, int ordinal) : base(name, ordinal)
			{
			}
		}

		/// <summary>How startup(DatabaseStartupMode) brings the database up (a Java enum; its constants are not used here).</summary>
		[global::System.Serializable]
		public sealed class DatabaseStartupMode : global::java.lang.Enum
		{
			private DatabaseStartupMode(string name, int ordinal) : base(name, ordinal)
			{
			}
		}
	}
}
