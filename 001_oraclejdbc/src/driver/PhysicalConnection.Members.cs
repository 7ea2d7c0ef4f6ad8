namespace oracle.jdbc.driver
{
	/// <summary>
	/// The physical connection's members that the class's other pieces (PhysicalConnection.cs,
	/// PhysicalConnection.2.cs), its subclass and the driver's messages, binders and accessors call and that those
	/// pieces do not define: the connection's state (lifecycle), the properties read when it connects, the
	/// statements made on it and their cache, the operations that go to the server (abstract here: the connection
	/// class of a protocol does them over its line), its character conversion, the server version and the time
	/// zones, and the per-thread store of reused buffers (BufferCacheStore).
	/// The lifecycle: OPEN (1) is the only open state; CLOSING (2) while close runs, CLOSED (4) after it, ABORTED
	/// (8) after abort, BLOCKED (16) after cleanupAndClose, until the pool's logical close opens it again.
	/// </summary>
	public abstract partial class PhysicalConnection : global::oracle.jdbc.driver.OracleConnection, global::oracle.jdbc.@internal.ClientDataSupport
	{
		internal const int OPEN = 1;

		internal const int CLOSING = 2;

		internal const int CLOSED = 4;

		internal const int ABORTED = 8;

		internal const int BLOCKED = 16;

		/// <summary>Where parseConnectionProperty_* looks for a property: in the connection's properties (1), in the system properties (2), or in both (3; the connection's win).</summary>
		internal const byte PROPERTY_FROM_CONNECTION = 1;

		internal const byte PROPERTY_FROM_SYSTEM = 2;

		internal const byte PROPERTY_FROM_BOTH = 3;

		/// <summary>The right that abort() asks the security manager for.</summary>
		internal static readonly global::java.sql.SQLPermission CALL_ABORT_PERMISSION = new global::java.sql.SQLPermission("callAbort");

		private static readonly global::ikvm.@internal.CallerID callerId = new PhysicalConnectionCallerID();

		/// <summary>The state of the connection (OPEN, CLOSING, CLOSED, ABORTED, BLOCKED).</summary>
		internal int lifecycle;

		// --- what the connection was made with, and the connection properties (readConnectionProperties) ---

		/// <summary>The URL the connection was made for, as given.</summary>
		internal string url;

		/// <summary>The protocol the URL names after "jdbc:oracle:" ("thin").</summary>
		internal string protocol;

		/// <summary>The database as the URL names it after its '@' (host:port:SID, //host:port/service), or the "database" property.</summary>
		internal string database;

		/// <summary>The user of the session (property "user", or the URL's user/password@ part).</summary>
		internal string userName;

		internal string password;

		internal bool autocommit = true;

		internal int defaultRowPrefetch = 10;

		internal int defaultExecuteBatch = 1;

		internal bool processEscapes = true;

		internal bool convertNcharLiterals;

		internal bool reportRemarks;

		internal bool includeSynonyms;

		internal bool restrictGettables;

		internal bool fixedString;

		internal bool defaultnchar;

		internal bool use1900AsYearForTime;

		internal bool timestamptzInGmt = true;

		internal bool retainV9BindBehavior;

		internal int implicitStatementCacheSize;

		/// <summary>Whether a statement's timeout cancels it from a thread of its own (OracleTimeoutThreadPerVM).</summary>
		internal bool spawnNewThreadToCancel;

		/// <summary>Whether the temporary LOBs' references are counted (T4CConnection's LOB calls).</summary>
		internal bool enableTempLobRefCnt;

		/// <summary>Whether a LOB stream's position follows the JDBC standard (T4CConnection's LOB calls).</summary>
		internal bool lobStreamPosStandardCompliant;

		// --- session and transaction state ---

		/// <summary>The transaction isolation as java.sql.Connection numbers it: 2 READ COMMITTED (the server's default), 8 SERIALIZABLE.</summary>
		internal int txnLevel = 2;

		/// <summary>0 while the connection runs its own (local) transactions, 1 while it takes part in a global one.</summary>
		internal int txnMode;

		/// <summary>The options plain commit() commits with (null: none).</summary>
		internal global::java.util.EnumSet commitOption;

		internal bool readOnly;

		internal global::java.sql.SQLWarning sqlWarning;

		internal long outScn;

		internal bool isProxy;

		internal bool clientIdSet;

		internal string clientId;

		/// <summary>The session's properties as the server told them at logon (null until then).</summary>
		internal global::java.util.Properties sessionProperties;

		internal string instanceName;

		internal string databaseProductVersion;

		internal int protocolId;

		internal bool plsqlCompilerWarnings;

		internal global::java.util.Calendar dbTzCalendar;

		internal int timeZoneVersionNumber;

		/// <summary>The time of the last call the connection made for its user (registerHeartbeat), in ms.</summary>
		internal long lastHeartbeat;

		// --- the statements, their SQL and their cache ---

		/// <summary>The open statements of the connection, the newest first, linked through their next and prev.</summary>
		internal OracleStatement statements;

		/// <summary>The statement cache; null until setStatementCacheSize makes one.</summary>
		internal LRUStatementCache statementCache;

		internal bool clearStatementMetaData;

		/// <summary>The parser of SQL text that nativeSQL reuses.</summary>
		internal OracleSql sqlObj;

		/// <summary>The statement that sets and rolls back to savepoints, made on first use.</summary>
		internal OracleStatement savepointStatement;

		internal global::java.sql.DatabaseMetaData databaseMetaData;

		/// <summary>The watchdog of the statements' timeouts, made on first use (getTimeout).</summary>
		internal OracleTimeout timeout;

		/// <summary>The driver extension that made the connection; it makes the connection's statements.</summary>
		internal OracleDriverExtension driverExtension;

		/// <summary>The handle a pooled connection gave out to its user (null when none is).</summary>
		internal global::oracle.jdbc.@internal.OracleConnection logicalConnectionAttached;

		/// <summary>The connection that wraps this one for its user, if any.</summary>
		internal global::oracle.jdbc.OracleConnection wrapper;

		internal global::oracle.jdbc.pool.OracleConnectionCacheCallback closeCallback;

		internal object privateData;

		/// <summary>The lock under which a thin connection's cancel runs.</summary>
		internal object cancelInProgressLockForThin;

		// --- descriptors, type maps, buffers ---

		/// <summary>The type descriptors by name or TOID, in two slots; dci is the slot in use (a proxy session uses the second).</summary>
		internal global::java.util.Hashtable[] descriptorCacheStack;

		internal int dci;

		/// <summary>The SQL type names and the Java classes that read them, as the user set them; the driver's own classes' map.</summary>
		internal global::java.util.Map typeMap;

		internal global::java.util.Map javaObjectMap;

		internal char[][] charOutput;

		internal byte[][] byteOutput;

		internal short[][] shortOutput;

		/// <summary>The character sets of setCHAR's values: the database's and the national character set.</summary>
		internal global::oracle.sql.CharacterSet setCHARCharSetObj;

		internal global::oracle.sql.CharacterSet setCHARNCharSetObj;

		// --- size limits of binds, set by the server's version after logon ---

		internal int minVcsBindSize;

		internal int maxRawBytesSql;

		internal int maxRawBytesPlsql;

		internal int maxVcsCharsSql;

		internal int maxVcsNCharsSql;

		internal int maxVcsBytesPlsql;

		internal int maxIbtVarcharElementLength;

		// --- end-to-end metrics (the client's action, client id, ECID and module the server shows) ---

		internal int[] endToEndMaxLength;

		internal bool endToEndAnyChanged;

		internal bool[] endToEndHasChanged;

		internal short endToEndECIDSequenceNumber;

		internal string[] endToEndValues;

		internal int whichDMS;

		/// <summary>Set to true by both constructors; nothing in the driver reads it.</summary>
		internal bool uh;

		internal global::java.util.TimeZone defaultTimeZone;

		// --- ociConnectionPool*: the native (T2C) pool's settings, unused by the thin connection ---

		internal int ociConnectionPoolMinLimit;

		internal int ociConnectionPoolMaxLimit;

		internal int ociConnectionPoolIncrement;

		internal int ociConnectionPoolTimeout;

		internal bool ociConnectionPoolNoWait;

		internal bool ociConnectionPoolTransactionDistributed;

		internal string ociConnectionPoolLogonMode;

		internal bool ociConnectionPoolIsPooling;

		internal object ociConnectionPoolObject;

		internal string ociConnectionPoolConnID;

		internal string ociConnectionPoolProxyType;

		internal global::java.lang.Integer ociConnectionPoolProxyNumRoles;

		internal string[] ociConnectionPoolProxyRoles;

		internal string ociConnectionPoolProxyUserName;

		internal string ociConnectionPoolProxyPassword;

		internal string ociConnectionPoolProxyDistinguishedName;

		internal byte[] ociConnectionPoolProxyCertificate;

		/// <summary>The character conversion to and from the server's character sets.</summary>
		internal DBConversion conversion;

		/// <summary>The server's version number; -1 until it is known.</summary>
		internal short versionNumber = -1;

		/// <summary>Whether DATE columns are given as java.sql.Timestamp rather than java.sql.Date.</summary>
		internal bool mapDateToTimestamp;

		internal string sessionTimeZone;

		internal string databaseTimeZone;

		internal global::oracle.sql.TIMEZONETAB timeZoneTab;

		// ===== the operations that go to the server: the connection class of a protocol does them =====

		/// <summary>Claims the line before a round trip to the server (the first call opens it).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract void needLine();

		/// <summary>Logs the session on, as readConnectionProperties set up the user and the database.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract void logon();

		/// <summary>Logs the session off and drops the line.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract void logoff();

		/// <summary>Commits, with the flags of the commit options (see commit(EnumSet)).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract void doCommit(int flags);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract void doRollback();

		/// <summary>Drops the line at once, without logging off.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract void doAbort();

		/// <summary>Logs a proxy session on for the user the properties name (openProxySession has checked them).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract void doProxySession(int proxyType, global::java.util.Properties properties);

		/// <summary>Logs the proxy session off and goes back to the session's own user.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract void closeProxySession();

		/// <summary>
		/// Interrupts the call the connection is running on the server. A connection class whose protocol can send
		/// the interrupt overrides this; at this level there is none: the unsupported-feature error (23).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void doCancel()
		{
			global::java.sql.SQLException exception = DatabaseError.createUnsupportedFeatureSqlException();
			exception.fillInStackTrace();
			throw exception;
		}

		// ===== connecting =====

		/// <summary>
		/// Reads what the connection is made with: the URL's parts (jdbc:oracle:protocol:[user[/password]]@database)
		/// and the connection properties, each from the properties given or else the system properties (see
		/// oracle.jdbc.OracleConnection's CONNECTION_PROPERTY_* for the keys and the defaults). The "user" and
		/// "password" properties win over the URL's. A number that does not parse raises error 190 naming the
		/// property; a row prefetch or execute batch below 1 raises error 20 or 42, as their setters do.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void readConnectionProperties(string url, global::java.util.Properties properties)
		{
			if (properties == null)
			{
				properties = new global::java.util.Properties();
			}
			this.url = url;
			string[] parts = OracleDriver.parseUrl(url);
			if (parts != null)
			{
				protocol = parts[0];
				userName = parts[1];
				password = parts[2];
				database = parts[3];
			}
			string value = parseConnectionProperty_String(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_USER_NAME, PROPERTY_FROM_CONNECTION, null);
			if (value != null)
			{
				userName = value;
			}
			value = parseConnectionProperty_String(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_PASSWORD, PROPERTY_FROM_CONNECTION, null);
			if (value != null)
			{
				password = value;
			}
			if (database == null || database.Length == 0)
			{
				database = parseConnectionProperty_String(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_DATABASE, PROPERTY_FROM_BOTH, database);
			}
			autocommit = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_AUTOCOMMIT, PROPERTY_FROM_BOTH, true);
			defaultRowPrefetch = parseConnectionProperty_int(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_DEFAULT_ROW_PREFETCH, PROPERTY_FROM_BOTH, 10);
			if (defaultRowPrefetch <= 0)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(null, 20);
				exception.fillInStackTrace();
				throw exception;
			}
			defaultExecuteBatch = parseConnectionProperty_int(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_DEFAULT_EXECUTE_BATCH, PROPERTY_FROM_BOTH, 1);
			if (defaultExecuteBatch <= 0)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(null, 42);
				exception.fillInStackTrace();
				throw exception;
			}
			processEscapes = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_PROCESS_ESCAPES, PROPERTY_FROM_BOTH, true);
			convertNcharLiterals = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_CONVERT_NCHAR_LITERALS, PROPERTY_FROM_BOTH, false);
			reportRemarks = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_REPORT_REMARKS, PROPERTY_FROM_BOTH, false);
			includeSynonyms = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_INCLUDE_SYNONYMS, PROPERTY_FROM_BOTH, false);
			restrictGettables = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_RESTRICT_GETTABLES, PROPERTY_FROM_BOTH, false);
			fixedString = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_FIXED_STRING, PROPERTY_FROM_BOTH, false);
			defaultnchar = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_DEFAULTNCHAR, PROPERTY_FROM_BOTH, false);
			mapDateToTimestamp = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_MAP_DATE_TO_TIMESTAMP, PROPERTY_FROM_BOTH, false);
			use1900AsYearForTime = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_USE1900_AS_YEAR_FOR_TIME, PROPERTY_FROM_BOTH, false);
			timestamptzInGmt = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_TIMESTAMPTZ_IN_GMT, PROPERTY_FROM_BOTH, true);
			retainV9BindBehavior = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_RETAIN_V9_BIND_BEHAVIOR, PROPERTY_FROM_BOTH, false);
			implicitStatementCacheSize = parseConnectionProperty_int(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_IMPLICIT_STATEMENT_CACHE_SIZE, PROPERTY_FROM_BOTH, 0);
			spawnNewThreadToCancel = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_SPAWN_NEW_THREAD_TO_CANCEL, PROPERTY_FROM_BOTH, false);
			enableTempLobRefCnt = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_ENABLE_TEMP_LOB_REF_CNT, PROPERTY_FROM_BOTH, false);
			lobStreamPosStandardCompliant = parseConnectionProperty_boolean(properties, global::oracle.jdbc.OracleConnection.CONNECTION_PROPERTY_LOB_STREAM_POS_STANDARD_COMPLIANT, PROPERTY_FROM_BOTH, false);
		}

		/// <summary>
		/// The property's value: from the properties given (kind bit PROPERTY_FROM_CONNECTION), else from the system
		/// properties (bit PROPERTY_FROM_SYSTEM), else defaultValue.
		/// </summary>
		internal static string parseConnectionProperty_String(global::java.util.Properties properties, string propertyName, byte propertyKind, string defaultValue)
		{
			string value = null;
			if ((propertyKind & PROPERTY_FROM_CONNECTION) != 0 && properties != null)
			{
				value = properties.getProperty(propertyName);
			}
			if (value == null && (propertyKind & PROPERTY_FROM_SYSTEM) != 0)
			{
				value = getSystemProperty(propertyName, null);
			}
			return value ?? defaultValue;
		}

		/// <summary>As parseConnectionProperty_long, for an int: a value that is no int raises error 190.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal static int parseConnectionProperty_int(global::java.util.Properties properties, string propertyName, byte propertyKind, int defaultValue)
		{
			long value = parseConnectionProperty_long(properties, propertyName, propertyKind, defaultValue);
			if (value < int.MinValue || value > int.MaxValue)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(null, 190, "Property is '" + propertyName + "' and value is '" + value + "'");
				exception.fillInStackTrace();
				throw exception;
			}
			return (int)value;
		}

		/// <summary>A property's value as a boolean: "true" in any case is true, any other value false; defaultValue when it is not set.</summary>
		internal static bool parseConnectionProperty_boolean(global::java.util.Properties properties, string propertyName, byte propertyKind, bool defaultValue)
		{
			string value = parseConnectionProperty_String(properties, propertyName, propertyKind, null);
			return value == null ? defaultValue : string.Equals(value.Trim(), "true", global::System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>A system property, read in a privileged action (SystemPropertyAction); defaultValue when it is not set.</summary>
		internal static string getSystemProperty(string propertyName, string defaultValue)
		{
			if (propertyName == null)
			{
				return defaultValue;
			}
			string[] result = new string[] { defaultValue };
			global::java.security.AccessController.doPrivileged(new SystemPropertyAction(result, propertyName, defaultValue), ul());
			return result[0];
		}

		/// <summary>The caller identity the connection passes to the Java library's caller-sensitive methods.</summary>
		private static global::ikvm.@internal.CallerID ul()
		{
			return callerId;
		}

		/// <summary>
		/// Sets up a new connection's state before it connects: it is open (OPEN), with the statement list empty,
		/// the descriptors given (if any) in the first slot of the descriptor cache and the type maps given.
		/// </summary>
		internal virtual void initialize(global::java.util.Hashtable descriptors, global::java.util.Map typeMap, global::java.util.Map javaObjectMap)
		{
			lifecycle = OPEN;
			statements = null;
			descriptorCacheStack[dci] = descriptors;
			this.typeMap = typeMap;
			this.javaObjectMap = javaObjectMap;
			sqlWarning = null;
			txnLevel = 2;
		}

		/// <summary>The character sets setCHAR converts to: the server's database and national character sets.</summary>
		internal virtual void initializeSetCHARCharSetObjs()
		{
			setCHARCharSetObj = global::oracle.sql.CharacterSet.make(conversion.serverCharSetId);
			setCHARNCharSetObj = global::oracle.sql.CharacterSet.make(conversion.serverNCharSetId);
		}

		public override string getUserName()
		{
			return userName;
		}

		// ===== statements =====

		/// <summary>A statement of the connection (type TYPE_FORWARD_ONLY, concurrency CONCUR_READ_ONLY).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.Statement createStatement()
		{
			return createStatement(OracleStatement.TYPE_FORWARD_ONLY, OracleStatement.CONCUR_READ_ONLY);
		}

		/// <summary>A statement made by the driver extension of the connection's protocol; the connection must be open (else error 8).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.Statement createStatement(int resultSetType, int resultSetConcurrency)
		{
			lock (this)
			{
				assertOpen();
				return driverExtension.allocateStatement(this, resultSetType, resultSetConcurrency);
			}
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.PreparedStatement prepareStatement(string sql)
		{
			return prepareStatement(sql, OracleStatement.TYPE_FORWARD_ONLY, OracleStatement.CONCUR_READ_ONLY);
		}

		/// <summary>
		/// A prepared statement of the SQL: the one the statement cache holds for the same SQL, type and concurrency
		/// while implicit caching is on, else a new one the driver extension makes. The connection must be open
		/// (else error 8); SQL that is null or empty raises error 104. As prepareStatementWithKey does, it is handed
		/// out in a wrapper (OraclePreparedStatementWrapper), so that the caller never holds the statement the cache
		/// may hand out again; the driver's own callers take the statement from the wrapper (UpdatableResultSet).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.PreparedStatement prepareStatement(string sql, int resultSetType, int resultSetConcurrency)
		{
			lock (this)
			{
				assertOpen();
				assertSql(sql);
				OraclePreparedStatement statement = null;
				if (statementCache != null)
				{
					statement = statementCache.searchImplicitCache(sql, resultSetType, resultSetConcurrency, false);
				}
				if (statement == null)
				{
					statement = driverExtension.allocatePreparedStatement(this, sql, resultSetType, resultSetConcurrency);
				}
				OraclePreparedStatementWrapper.tg();
				return new OraclePreparedStatementWrapper(statement);
			}
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.CallableStatement prepareCall(string sql)
		{
			return prepareCall(sql, OracleStatement.TYPE_FORWARD_ONLY, OracleStatement.CONCUR_READ_ONLY);
		}

		/// <summary>As prepareStatement, for a call ({call ...}, BEGIN ... END;); the cache keeps calls apart from the other statements.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.CallableStatement prepareCall(string sql, int resultSetType, int resultSetConcurrency)
		{
			lock (this)
			{
				assertOpen();
				assertSql(sql);
				OracleCallableStatement statement = null;
				if (statementCache != null)
				{
					statement = (OracleCallableStatement)statementCache.searchImplicitCache(sql, resultSetType, resultSetConcurrency, true);
				}
				if (statement == null)
				{
					statement = driverExtension.allocateCallableStatement(this, sql, resultSetType, resultSetConcurrency);
				}
				return statement;
			}
		}

		/// <summary>Takes a closed statement out of the connection's list of open statements (see addStatement).</summary>
		internal virtual void removeStatement(OracleStatement statement)
		{
			lock (this)
			{
				if (statement.prev != null)
				{
					statement.prev.next = statement.next;
				}
				else if (statements == statement)
				{
					statements = statement.next;
				}
				else
				{
					// Not in the list.
					return;
				}
				if (statement.next != null)
				{
					statement.next.prev = statement.prev;
				}
				statement.next = null;
				statement.prev = null;
			}
		}

		/// <summary>
		/// Closes every open statement of the connection. With putInCache a statement closes as its user's close
		/// does (a prepared statement goes to the statement cache while implicit caching is on); without, each is
		/// closed for good.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void closeStatements(bool putInCache)
		{
			lock (this)
			{
				while (statements != null)
				{
					OracleStatement statement = statements;
					if (putInCache)
					{
						statement.close();
					}
					else
					{
						statement.hardClose();
					}
					// close takes the statement out of the list; should it not, it is taken out here.
					if (statements == statement)
					{
						removeStatement(statement);
					}
				}
			}
		}

		/// <summary>The statement cache's size: the statements it keeps at most; 0 drops the cache. A negative size raises error 123.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void setStatementCacheSize(int size)
		{
			lock (this)
			{
				if (size < 0)
				{
					global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 123);
					exception.fillInStackTrace();
					throw exception;
				}
				if (statementCache == null)
				{
					statementCache = new LRUStatementCache(size);
				}
				else
				{
					statementCache.resize(size);
				}
			}
		}

		public override int getStatementCacheSize()
		{
			lock (this)
			{
				return statementCache == null ? 0 : statementCache.getCacheSize();
			}
		}

		/// <summary>Switches implicit caching (prepareStatement reusing a closed statement of the same SQL) on or off; off purges the implicitly cached statements.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void setImplicitCachingEnabled(bool enabled)
		{
			lock (this)
			{
				if (statementCache == null)
				{
					statementCache = new LRUStatementCache(0);
				}
				statementCache.setImplicitCachingEnabled(enabled);
			}
		}

		public override bool getImplicitCachingEnabled()
		{
			lock (this)
			{
				return statementCache != null && statementCache.getImplicitCachingEnabled();
			}
		}

		/// <summary>Whether there is a statement cache that can hold statements (a size above 0).</summary>
		public override bool isStatementCacheInitialized()
		{
			return statementCache != null && statementCache.getCacheSize() > 0;
		}

		/// <summary>Closes every statement the cache holds and empties it.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void purgeStatementCache()
		{
			if (statementCache != null)
			{
				statementCache.purgeCache();
			}
		}

		// ===== transactions and session state =====

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void setAutoCommit(bool autoCommit)
		{
			lock (this)
			{
				if (autoCommit)
				{
					disallowGlobalTxnMode(116);
				}
				assertOpen();
				// Switching auto-commit on ends the transaction that is open: it is committed, as JDBC asks.
				if (autoCommit && !autocommit)
				{
					needLine();
					doCommit(0);
				}
				autocommit = autoCommit;
			}
		}

		/// <summary>
		/// Commits with the flags of the commit options (WRITE_BATCH, WRITE_NOWAIT, ...). Not in a global
		/// transaction (error 114); the connection must be open (error 8). The rows waiting in the statements'
		/// Oracle-style batches are sent first, so that the commit takes them in.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void commit(int flags)
		{
			lock (this)
			{
				disallowGlobalTxnMode(114);
				assertOpen();
				for (OracleStatement statement = statements; statement != null; statement = statement.next)
				{
					if (statement.isOracleBatchStyle())
					{
						((OraclePreparedStatement)statement).sendBatch();
					}
				}
				registerHeartbeat();
				needLine();
				doCommit(flags);
			}
		}

		/// <summary>Raises the error numbered errorCode while the connection takes part in a global transaction (txnMode 1).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void disallowGlobalTxnMode(int errorCode)
		{
			if (txnMode == 1)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), errorCode);
				exception.fillInStackTrace();
				throw exception;
			}
		}

		/// <summary>Notes that the connection makes a call for its user now (lastHeartbeat), which tells a pool the connection is in use.</summary>
		internal virtual void registerHeartbeat()
		{
			lastHeartbeat = global::java.lang.System.currentTimeMillis();
		}

		/// <summary>Interrupts the call the connection is running (see doCancel), under the thin connection's cancel lock.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void cancel()
		{
			lock (cancelInProgressLockForThin)
			{
				doCancel();
			}
		}

		/// <summary>Forgets the client identifier the session was given (the end-to-end metrics' client id).</summary>
		public override void clearClientIdentifier(string clientId)
		{
			if (clientId != null && clientId == this.clientId)
			{
				this.clientId = null;
				clientIdSet = false;
			}
		}

		/// <summary>
		/// The session's current schema, asked of the server (SYS_CONTEXT's CURRENT_SCHEMA); the connection must be
		/// open (error 8).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override string getCurrentSchema()
		{
			return queryOneValue("SELECT SYS_CONTEXT('USERENV', 'CURRENT_SCHEMA') AS VALUE FROM DUAL");
		}

		/// <summary>The session's time zone as the server gives it (SESSIONTIMEZONE: an offset such as "+02:00" or a region).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override string getSessionTimeZoneOffset()
		{
			return queryOneValue("SELECT SESSIONTIMEZONE AS VALUE FROM DUAL");
		}

		// The one value (column VALUE) of the query's first row, or null when it gives no row.
		private string queryOneValue(string sql)
		{
			assertOpen();
			OracleStatement statement = (OracleStatement)createStatement();
			try
			{
				global::java.sql.ResultSet rows = statement.executeQuery(sql);
				return rows.next() ? rows.getString("VALUE") : null;
			}
			finally
			{
				statement.close();
			}
		}

		/// <summary>
		/// Closes the connection: its statements and their cache, the watchdog of their timeouts, then the session
		/// (logoff); the connection is CLOSED afterwards also when logoff fails. Closing a closed or aborted
		/// connection does nothing.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void close()
		{
			lock (this)
			{
				if (lifecycle == CLOSED || lifecycle == ABORTED || lifecycle == CLOSING)
				{
					return;
				}
				lifecycle = CLOSING;
				try
				{
					closeStatements(false);
					purgeStatementCache();
					if (timeout != null)
					{
						timeout.close();
					}
					logoff();
				}
				finally
				{
					lifecycle = CLOSED;
				}
			}
		}

		// Raises the closed-connection error (8) unless the connection is open.
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void assertOpen()
		{
			if (lifecycle != OPEN)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 8);
				exception.fillInStackTrace();
				throw exception;
			}
		}

		// Raises error 104 for SQL that is null or empty.
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		private void assertSql(string sql)
		{
			if (sql == null || sql.Length == 0)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 104);
				exception.fillInStackTrace();
				throw exception;
			}
		}

		// ===== what the connection tells of itself =====

		public override string getSessionTimeZone()
		{
			return sessionTimeZone;
		}

		public override global::oracle.jdbc.@internal.OracleConnection physicalConnectionWithin()
		{
			return this;
		}

		public override string getDatabaseTimeZone()
		{
			return databaseTimeZone;
		}

		/// <summary>The connection's zone table, made on first use (it loads each region when asked for it).</summary>
		public override global::oracle.sql.TIMEZONETAB getTIMEZONETAB()
		{
			lock (this)
			{
				if (timeZoneTab == null)
				{
					timeZoneTab = new global::oracle.sql.TIMEZONETAB();
				}
				return timeZoneTab;
			}
		}

		/// <summary>
		/// One thread's store of the buffers a connection reuses between calls; BufferCacheStoreLocal
		/// gives each thread its own, so that no buffer is shared between threads and none needs a lock.
		/// </summary>
		internal sealed class BufferCacheStore : global::java.lang.Object
		{
			internal BufferCacheStore()
			{
			}
		}

		// The caller identity of PhysicalConnection (see ul).
		private sealed class PhysicalConnectionCallerID : global::ikvm.@internal.CallerID
		{
		}
	}
}
