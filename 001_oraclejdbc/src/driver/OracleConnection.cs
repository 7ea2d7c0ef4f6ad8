/*
 * Gives every driver connection one base that satisfies the internal connection interface. Six
 * members that need live session state (version, session and database time zones, user name,
 * time-zone table, the connection doing the work) are abstract and must be implemented. Nearly
 * every other member is virtual and throws the SQLException built by unsupportedFeature until a
 * subclass overrides it. The exceptions are a few that work from here: createBlob forwards to
 * createTemporaryBlob, and isWrapperFor and unwrap(Class) pass the connection from
 * getConnectionDuringExceptionHandling to SQLUtil. Dispose forwards to close, and
 * propertyVariableName is a standalone string helper.
 */
namespace oracle.jdbc.driver
{
	/// <summary>
	/// The abstract base of the driver's connections (PhysicalConnection, and through it T4CConnection): it
	/// implements oracle.jdbc.internal.OracleConnection. Members whose work needs a connection's state are
	/// abstract here; the others have a default body that a connection class overrides where it does the work,
	/// and that raises the unsupported-feature error (23) for a class that does not. As in the converted code,
	/// the class that implements java.lang.AutoCloseable holds Dispose, which calls close().
	/// </summary>
	public abstract partial class OracleConnection : java.lang.Object, global::oracle.jdbc.@internal.OracleConnection
	{
		/// <summary>The server's version as a number, such as 11202 for 11.2.0.2.</summary>
		public abstract short getVersionNumber();

		/// <summary>The session's time zone; null when none was set.</summary>
		public abstract string getSessionTimeZone();

		/// <summary>The physical connection that does the work.</summary>
		public abstract global::oracle.jdbc.@internal.OracleConnection physicalConnectionWithin();

		/// <summary>The database's time zone.</summary>
		public abstract string getDatabaseTimeZone();

		/// <summary>The connection's table of region time zones.</summary>
		public abstract global::oracle.sql.TIMEZONETAB getTIMEZONETAB();

		/// <summary>The name of the user the session is logged on as.</summary>
		public abstract string getUserName();

		/// <summary>
		/// Default bodies never return a fallback such as false. A caller that reaches this on a
		/// class without an override gets a SQLException, so code that probes optional settings
		/// must catch it.
		/// </summary>
		public virtual bool getUse1900AsYearForTime()
		{
			// unsupportedFeature returns the exception instead of throwing it, and the throw
			// happens here. The recorded stack therefore shows the helper and then this member,
			// which tells a reader which feature was missing.
			throw unsupportedFeature();
		}

		// --- java.sql.Connection ---

		public virtual global::java.sql.Statement createStatement()
		{
			// Only this no-argument form is covered by an override of it. The overloads taking
			// result-set type, concurrency and holdability further down throw on their own and do
			// not forward here, so each must be overridden separately.
			throw unsupportedFeature();
		}

		public virtual global::java.sql.PreparedStatement prepareStatement(string sql)
		{
			// The overloads with generated-key flags, column indexes, column names, or type and
			// concurrency sit further down. They do not call this one, so overriding this alone
			// leaves them throwing.
			throw unsupportedFeature();
		}

		public virtual global::java.sql.CallableStatement prepareCall(string sql)
		{
			// The three- and four-argument prepareCall overloads below are independent members and
			// keep throwing unless they are overridden too.
			throw unsupportedFeature();
		}

		public virtual string nativeSQL(string sql)
		{
			throw unsupportedFeature();
		}

		public virtual void setAutoCommit(bool autoCommit)
		{
			// setAutoCommit and getAutoCommit are separate members. A subclass that overrides only
			// the setter still throws from the getter, so overrides should come in pairs.
			throw unsupportedFeature();
		}

		public virtual bool getAutoCommit()
		{
			throw unsupportedFeature();
		}

		public virtual void commit()
		{
			// The commit(EnumSet) overload further down does not call this one. A class that
			// supports both forms must override each.
			throw unsupportedFeature();
		}

		public virtual void rollback()
		{
			// rollback(Savepoint) below is a distinct member, and so is oracleRollback. Overriding
			// this leaves savepoint rollbacks throwing.
			throw unsupportedFeature();
		}

		public virtual void close()
		{
			// Dispose at the end of the class calls this virtually. A using block over a subclass
			// that has no override therefore ends by throwing this SQLException from Dispose.
			// close(Properties) and close(int) are separate members.
			throw unsupportedFeature();
		}

		public virtual bool isClosed()
		{
			// isClosed also throws by default, so a caller cannot test the base for a closed state
			// without catching the SQLException.
			throw unsupportedFeature();
		}

		public virtual global::java.sql.DatabaseMetaData getMetaData()
		{
			throw unsupportedFeature();
		}

		public virtual void setReadOnly(bool readOnly)
		{
			// Read-only state has no field in this class. A subclass that overrides setReadOnly
			// must keep its own value and override isReadOnly to return it.
			throw unsupportedFeature();
		}

		public virtual bool isReadOnly()
		{
			throw unsupportedFeature();
		}

		public virtual void setCatalog(string catalog)
		{
			// Like the read-only pair, the catalog setter and getter share no storage here. Any
			// state lives in the overriding class.
			throw unsupportedFeature();
		}

		public virtual string getCatalog()
		{
			throw unsupportedFeature();
		}

		public virtual void setTransactionIsolation(int level)
		{
			// The isolation level is passed through unchecked. Any range check on level belongs to
			// the override.
			throw unsupportedFeature();
		}

		public virtual int getTransactionIsolation()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.SQLWarning getWarnings()
		{
			// getWarnings and clearWarnings both throw here, so a warning chain exists only in a
			// subclass that overrides both.
			throw unsupportedFeature();
		}

		public virtual void clearWarnings()
		{
			throw unsupportedFeature();
		}

		public virtual void abort()
		{
			// This parameterless abort is the only abort declared in this class, and it throws
			// like its neighbours.
			throw unsupportedFeature();
		}

		// --- the driver's additions (oracle.jdbc.OracleConnection and the internal interface) ---

		public virtual void commit(global::java.util.EnumSet options)
		{
			// This overload takes an EnumSet of commit options and is not wired to commit(). A
			// subclass supporting both must override both.
			throw unsupportedFeature();
		}

		public virtual void clearClientIdentifier(string clientId)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.util.Properties getProperties()
		{
			// getProperties is unrelated to getConnectionAttributes and getServerSessionInfo
			// further down. Each returns its own Properties only once overridden.
			throw unsupportedFeature();
		}

		[global::System.Obsolete]
		public virtual global::java.sql.Connection _getPC()
		{
			// The Obsolete attribute makes the C# compiler warn at each call site. It does not
			// change the body, which still throws.
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.@internal.OracleConnection getPhysicalConnection()
		{
			// This is separate from the abstract physicalConnectionWithin above. That one must be
			// implemented by every subclass, while this one keeps throwing unless a subclass also
			// overrides it.
			throw unsupportedFeature();
		}

		public virtual bool isLogicalConnection()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.PreparedStatement prepareStatementWithKey(string key)
		{
			// The keyed lookups come in pairs: prepareStatementWithKey and prepareCallWithKey
			// here, getStatementWithKey and getCallWithKey further down. They share no cache in
			// this class.
			throw unsupportedFeature();
		}

		public virtual global::java.sql.CallableStatement prepareCallWithKey(string key)
		{
			throw unsupportedFeature();
		}

		public virtual void putDescriptor(byte[] toid, object descriptor)
		{
			// Descriptors can be stored by type-identifier bytes or by name. The matching
			// getDescriptor, removeDescriptor, removeAllDescriptor, descriptorCacheKeys and
			// numberOfDescriptorCacheEntries members all throw until a subclass supplies storage.
			throw unsupportedFeature();
		}

		public virtual void putDescriptor(string name, object descriptor)
		{
			throw unsupportedFeature();
		}

		public virtual int getTimezoneVersionNumber()
		{
			// Although the time-zone table comes from the abstract getTIMEZONETAB, the version
			// number is a separate virtual member and still throws by default.
			throw unsupportedFeature();
		}

		public virtual string getDataIntegrityAlgorithmName()
		{
			throw unsupportedFeature();
		}

		public virtual string getEncryptionAlgorithmName()
		{
			throw unsupportedFeature();
		}

		public virtual string getAuthenticationAdaptorName()
		{
			throw unsupportedFeature();
		}

		public virtual void closeInternal(bool putPhysicalConnectionBack)
		{
			// closeInternal does not route to close(), and neither does cleanupAndClose below.
			// Each close path needs its own override.
			throw unsupportedFeature();
		}

		public virtual void cleanupAndClose(bool putPhysicalConnectionBack)
		{
			throw unsupportedFeature();
		}

		public virtual void close(global::java.util.Properties connectionAttributes)
		{
			// The Properties overload is independent of close() and close(int). Dispose reaches
			// only the no-argument form.
			throw unsupportedFeature();
		}

		public virtual global::java.util.Properties getServerSessionInfo()
		{
			throw unsupportedFeature();
		}

		public virtual void applyConnectionAttributes(global::java.util.Properties connectionAttributes)
		{
			// applyConnectionAttributes, getConnectionAttributes and
			// getUnMatchedConnectionAttributes hold no shared state here. A subclass must keep the
			// attributes itself if it overrides them.
			throw unsupportedFeature();
		}

		public virtual global::java.util.Properties getConnectionAttributes()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.util.Properties getUnMatchedConnectionAttributes()
		{
			throw unsupportedFeature();
		}

		public virtual void setAbandonedTimeoutEnabled(bool enabled)
		{
			throw unsupportedFeature();
		}

		public virtual void registerConnectionCacheCallback(global::oracle.jdbc.pool.OracleConnectionCacheCallback callback, object userObject, int callbackFlag)
		{
			// The callback, its private object and its flag are not stored by the base. The three
			// getters below throw, so an override of this method must come with overrides of those
			// getters.
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.pool.OracleConnectionCacheCallback getConnectionCacheCallbackObj()
		{
			throw unsupportedFeature();
		}

		public virtual object getConnectionCacheCallbackPrivObj()
		{
			throw unsupportedFeature();
		}

		public virtual int getConnectionCacheCallbackFlag()
		{
			throw unsupportedFeature();
		}

		public virtual void setConnectionReleasePriority(int priority)
		{
			// The release priority has no backing field here. Its getter throws unless overridden
			// alongside.
			throw unsupportedFeature();
		}

		public virtual int getConnectionReleasePriority()
		{
			throw unsupportedFeature();
		}

		public virtual bool isProxySession()
		{
			throw unsupportedFeature();
		}

		public virtual void openProxySession(int proxyType, global::java.util.Properties properties)
		{
			// Opening a proxy session and isProxySession are independent defaults. Overriding one
			// does not make the other answer.
			throw unsupportedFeature();
		}

		public virtual void setAutoClose(bool autoClose)
		{
			throw unsupportedFeature();
		}

		public virtual bool getAutoClose()
		{
			throw unsupportedFeature();
		}

		public virtual void setDefaultRowPrefetch(int rowPrefetch)
		{
			// Row prefetch is only a pass-through point. Range checks on rowPrefetch, such as
			// rejecting zero or negatives, belong to the overriding class.
			throw unsupportedFeature();
		}

		public virtual int getDefaultRowPrefetch()
		{
			throw unsupportedFeature();
		}

		public virtual bool getTimestamptzInGmt()
		{
			throw unsupportedFeature();
		}

		public virtual void setDefaultExecuteBatch(int batchSize)
		{
			// The batch size has the same pattern as row prefetch: no storage and no validation of
			// batchSize in the base.
			throw unsupportedFeature();
		}

		public virtual int getDefaultExecuteBatch()
		{
			throw unsupportedFeature();
		}

		public virtual void setRemarksReporting(bool reportRemarks)
		{
			throw unsupportedFeature();
		}

		public virtual bool getRemarksReporting()
		{
			throw unsupportedFeature();
		}

		public virtual void setIncludeSynonyms(bool synonyms)
		{
			throw unsupportedFeature();
		}

		public virtual bool getIncludeSynonyms()
		{
			throw unsupportedFeature();
		}

		public virtual void setRestrictGetTables(bool restrict)
		{
			throw unsupportedFeature();
		}

		public virtual bool getRestrictGetTables()
		{
			throw unsupportedFeature();
		}

		public virtual void setDefaultFixedString(bool fixedString)
		{
			throw unsupportedFeature();
		}

		public virtual bool getDefaultFixedString()
		{
			throw unsupportedFeature();
		}

		/// <summary>
		/// The ratio between client and server character sizes is left entirely to the subclass.
		/// The base offers no estimate.
		/// </summary>
		public virtual int getC2SNlsRatio()
		{
			throw unsupportedFeature();
		}

		public virtual string getCurrentSchema()
		{
			throw unsupportedFeature();
		}

		/// <summary>
		/// This differs from the abstract getSessionTimeZone. That one must be implemented and may
		/// return null, while the offset form throws unless overridden.
		/// </summary>
		public virtual string getSessionTimeZoneOffset()
		{
			throw unsupportedFeature();
		}

		public virtual byte getInstanceProperty(global::oracle.jdbc.@internal.OracleConnection.InstanceProperty whichProperty)
		{
			// whichProperty is not inspected here. Any handling of values the subclass does not
			// know is its own.
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.BlobDBAccess createBlobDBAccess()
		{
			// The three LOB access factories for BLOB, CLOB and BFILE are independent. A subclass
			// can support one kind while the others keep throwing.
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.ClobDBAccess createClobDBAccess()
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.BfileDBAccess createBfileDBAccess()
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.BLOB createTemporaryBlob(global::java.sql.Connection connection, bool cache, int duration)
		{
			// createBlob() below calls this method virtually, so overriding createTemporaryBlob is
			// enough to make createBlob() work without overriding it.
			throw unsupportedFeature();
		}

		/// <summary>A new empty BLOB for the caller to write: a temporary BLOB of the session (duration 10), cached.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Blob createBlob()
		{
			// The argument passed is this object, not physicalConnectionWithin(). An override of
			// createTemporaryBlob therefore receives whatever connection object createBlob was
			// called on, which may be a wrapper-level subclass.
			return createTemporaryBlob(this, true, 10);
		}

		/// <summary>A new empty CLOB: a temporary CLOB, which no message of the driver makes: the unsupported-feature error (23).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Clob createClob()
		{
			// createClob does not go through a temporary-LOB factory the way createBlob does.
			// Overriding createClob(byte[]) or createClobWithUnpickledBytes further down does not
			// reach it.
			throw unsupportedFeature();
		}

		/// <summary>A new empty NCLOB: as createClob, the unsupported-feature error (23).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.NClob createNClob()
		{
			// Like createClob, this has no forwarding path, so NCLOB support needs a direct
			// override.
			throw unsupportedFeature();
		}

		// --- the rest of oracle.jdbc.OracleConnection, oracle.jdbc.internal.OracleConnection and java.sql.Connection, as
		// the connection proxies forward them: the driver has no implementation of these yet, so each raises the
		// unsupported-feature error (23) until a connection class overrides it ---

		public virtual void addXSEventListener(global::oracle.jdbc.@internal.XSEventListener arg0)
		{
			// The two-argument overload adds an Executor and is separate from this one.
			// removeXSEventListener further down also throws by default.
			throw unsupportedFeature();
		}

		public virtual void addXSEventListener(global::oracle.jdbc.@internal.XSEventListener arg0, global::java.util.concurrent.Executor arg1)
		{
			throw unsupportedFeature();
		}

		public virtual void archive(int arg0, int arg1, string arg2)
		{
			throw unsupportedFeature();
		}

		public virtual void cancel()
		{
			throw unsupportedFeature();
		}

		public virtual int CHARBytesToJavaChars(byte[] arg0, int arg1, char[] arg2)
		{
			// The CHAR-byte and NCHAR-byte conversions in both directions are four separate
			// members. A subclass converting only one direction leaves the others throwing.
			throw unsupportedFeature();
		}

		public virtual global::java.lang.Class classForNameAndSchema(string arg0, string arg1)
		{
			throw unsupportedFeature();
		}

		public virtual void clearAllApplicationContext(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void close(int arg0)
		{
			// The int overload of close is a third close path. Neither Dispose nor close() calls
			// it.
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.ARRAY createARRAY(string arg0, object arg1)
		{
			// createARRAY and createOracleArray take a type name and an object. createArrayOf
			// takes an object array, and each of the three throws independently.
			throw unsupportedFeature();
		}

		public virtual global::java.sql.Array createArrayOf(string arg0, object[] arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.BFILE createBfile(byte[] arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.BINARY_DOUBLE createBINARY_DOUBLE(double arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.BINARY_FLOAT createBINARY_FLOAT(float arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.BLOB createBlob(byte[] arg0)
		{
			// This byte-array overload returns oracle.sql.BLOB and does not use
			// createTemporaryBlob. Unlike createBlob(), it stays unsupported until overridden.
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.BLOB createBlobWithUnpickledBytes(byte[] arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.CLOB createClob(byte[] arg0)
		{
			// The two createClob overloads with byte arrays, one with an extra short, are
			// unrelated to createClob() above.
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.CLOB createClob(byte[] arg0, short arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.CLOB createClobWithUnpickledBytes(byte[] arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.DATE createDATE(global::java.sql.Date arg0)
		{
			// There are seven createDATE overloads: Date, Time, Timestamp, string, and the first
			// three with a Calendar. None calls another, so supporting a new input type means
			// overriding that exact overload.
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.DATE createDATE(global::java.sql.Time arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.DATE createDATE(global::java.sql.Timestamp arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.DATE createDATE(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.DATE createDATE(global::java.sql.Date arg0, global::java.util.Calendar arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.DATE createDATE(global::java.sql.Time arg0, global::java.util.Calendar arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.DATE createDATE(global::java.sql.Timestamp arg0, global::java.util.Calendar arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.INTERVALDS createINTERVALDS(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.INTERVALYM createINTERVALYM(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual byte[] createLightweightSession(string arg0, global::oracle.jdbc.@internal.KeywordValueLong[] arg1, int arg2, global::oracle.jdbc.@internal.KeywordValueLong[][] arg3, int[] arg4)
		{
			throw unsupportedFeature();
		}

		/// <summary>
		/// C# chooses among the ten createNUMBER overloads by the argument's static type. A literal
		/// 5 binds to the int form and a char to the int form as well, so overriding one overload
		/// does not catch calls that bind to another.
		/// </summary>
		public virtual global::oracle.sql.NUMBER createNUMBER(bool arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.NUMBER createNUMBER(byte arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.NUMBER createNUMBER(double arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.NUMBER createNUMBER(float arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.NUMBER createNUMBER(int arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.NUMBER createNUMBER(global::java.math.BigDecimal arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.NUMBER createNUMBER(global::java.math.BigInteger arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.NUMBER createNUMBER(long arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.NUMBER createNUMBER(short arg0)
		{
			throw unsupportedFeature();
		}

		/// <summary>
		/// The string form also takes an int. It is the only createNUMBER overload with two
		/// parameters.
		/// </summary>
		public virtual global::oracle.sql.NUMBER createNUMBER(string arg0, int arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.Array createOracleArray(string arg0, object arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.SQLXML createSQLXML()
		{
			throw unsupportedFeature();
		}

		/// <summary>
		/// Both statement overloads here take their options as plain ints. The base does no
		/// validation of type, concurrency or holdability codes.
		/// </summary>
		public virtual global::java.sql.Statement createStatement(int arg0, int arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.Statement createStatement(int arg0, int arg1, int arg2)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.Struct createStruct(string arg0, object[] arg1)
		{
			throw unsupportedFeature();
		}

		/// <summary>
		/// The TIMESTAMP, TIMESTAMPLTZ and TIMESTAMPTZ families below follow the createDATE
		/// pattern. Each input type and each Calendar variant is its own member with its own
		/// throwing default.
		/// </summary>
		public virtual global::oracle.sql.TIMESTAMP createTIMESTAMP(global::java.sql.Date arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMP createTIMESTAMP(global::java.sql.Time arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMP createTIMESTAMP(global::java.sql.Timestamp arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMP createTIMESTAMP(global::oracle.sql.DATE arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMP createTIMESTAMP(string arg0)
		{
			throw unsupportedFeature();
		}

		/// <summary>
		/// Every TIMESTAMPLTZ overload requires a Calendar argument. None of them takes a value
		/// alone.
		/// </summary>
		public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::java.sql.Date arg0, global::java.util.Calendar arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::java.sql.Time arg0, global::java.util.Calendar arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::java.sql.Timestamp arg0, global::java.util.Calendar arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::oracle.sql.DATE arg0, global::java.util.Calendar arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(string arg0, global::java.util.Calendar arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Date arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Time arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Timestamp arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::oracle.sql.DATE arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Date arg0, global::java.util.Calendar arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Time arg0, global::java.util.Calendar arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Timestamp arg0, global::java.util.Calendar arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(string arg0, global::java.util.Calendar arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.aq.AQMessage dequeue(string arg0, global::oracle.jdbc.aq.AQDequeueOptions arg1, byte[] arg2)
		{
			// The two dequeue overloads differ only in the third parameter, byte array or string.
			// enqueue below is independent of both.
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.aq.AQMessage dequeue(string arg0, global::oracle.jdbc.aq.AQDequeueOptions arg1, string arg2)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.util.Enumeration descriptorCacheKeys()
		{
			throw unsupportedFeature();
		}

		public virtual void doXSNamespaceOp(global::oracle.jdbc.@internal.OracleConnection.XSOperationCode arg0, byte[] arg1, global::oracle.jdbc.@internal.XSNamespace[] arg2)
		{
			// The four-parameter overload adds a two-dimensional namespace array and does not
			// forward to this one.
			throw unsupportedFeature();
		}

		public virtual void doXSNamespaceOp(global::oracle.jdbc.@internal.OracleConnection.XSOperationCode arg0, byte[] arg1, global::oracle.jdbc.@internal.XSNamespace[] arg2, global::oracle.jdbc.@internal.XSNamespace[][] arg3)
		{
			throw unsupportedFeature();
		}

		public virtual void enqueue(string arg0, global::oracle.jdbc.aq.AQEnqueueOptions arg1, global::oracle.jdbc.aq.AQMessage arg2)
		{
			throw unsupportedFeature();
		}

		public virtual void executeLightweightSessionPiggyback(int arg0, byte[] arg1, global::oracle.jdbc.@internal.KeywordValueLong[] arg2, int arg3)
		{
			throw unsupportedFeature();
		}

		public virtual void executeLightweightSessionRoundtrip(int arg0, byte[] arg1, global::oracle.jdbc.@internal.KeywordValueLong[] arg2, int arg3, global::oracle.jdbc.@internal.KeywordValueLong[][] arg4, int[] arg5)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TypeDescriptor[] getAllTypeDescriptorsInCurrentSchema()
		{
			throw unsupportedFeature();
		}

		public virtual bool getBigEndian()
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.@internal.OracleConnection.BufferCacheStatistics getByteBufferCacheStatistics()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.CallableStatement getCallWithKey(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.@internal.OracleConnection.BufferCacheStatistics getCharBufferCacheStatistics()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.lang.Class getClassForType(string arg0, global::java.util.Map arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.util.Properties getClientInfo()
		{
			// getClientInfo() and getClientInfo(string) are separate. The setters further down
			// share no storage with them here.
			throw unsupportedFeature();
		}

		public virtual string getClientInfo(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual bool getCreateStatementAsRefCursor()
		{
			throw unsupportedFeature();
		}

		/// <summary>
		/// No SCN is cached by the base. Each call throws until overridden.
		/// </summary>
		public virtual long getCurrentSCN()
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.dcn.DatabaseChangeRegistration getDatabaseChangeRegistration(int arg0)
		{
			throw unsupportedFeature();
		}

		public virtual string getDatabaseProductVersion()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.util.Properties getDBAccessProperties()
		{
			throw unsupportedFeature();
		}

		public virtual short getDbCsId()
		{
			// The character-set id getters (getDbCsId, getDriverCharSet, getJdbcCsId, getNCharSet,
			// getStructAttrCsId, getStructAttrNCsId) all throw here. A subclass that handles
			// character data must override every one it reads.
			throw unsupportedFeature();
		}

		public virtual string getDefaultSchemaNameForNamedTypes()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.util.TimeZone getDefaultTimeZone()
		{
			throw unsupportedFeature();
		}

		public virtual object getDescriptor(byte[] arg0)
		{
			throw unsupportedFeature();
		}

		public virtual object getDescriptor(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual short getDriverCharSet()
		{
			throw unsupportedFeature();
		}

		public virtual short getEndToEndECIDSequenceNumber()
		{
			throw unsupportedFeature();
		}

		public virtual string[] getEndToEndMetrics()
		{
			throw unsupportedFeature();
		}

		public virtual bool getExplicitCachingEnabled()
		{
			throw unsupportedFeature();
		}

		public virtual byte[] getFDO(bool arg0)
		{
			// getFDO's flag argument and setFDO's byte array hold no state in the base. The pair
			// must be overridden together.
			throw unsupportedFeature();
		}

		public virtual void getForm(global::oracle.jdbc.oracore.OracleTypeADT arg0, global::oracle.jdbc.oracore.OracleTypeCLOB arg1, int arg2)
		{
			throw unsupportedFeature();
		}

		public virtual int getHeapAllocSize()
		{
			throw unsupportedFeature();
		}

		public virtual int getHeartbeatNoChangeCount()
		{
			throw unsupportedFeature();
		}

		public virtual int getHoldability()
		{
			// Holdability has a getter and setHoldability further down, with no backing field in
			// this class.
			throw unsupportedFeature();
		}

		public virtual bool getImplicitCachingEnabled()
		{
			// Implicit and explicit statement caching each have an enable flag pair here and
			// further down. They also have the separate purgeImplicitCache and purgeExplicitCache
			// members.
			throw unsupportedFeature();
		}

		public virtual object getJavaObject(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.util.Map getJavaObjectTypeMap()
		{
			throw unsupportedFeature();
		}

		public virtual short getJdbcCsId()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.Connection getLogicalConnection(global::oracle.jdbc.pool.OraclePooledConnection arg0, bool arg1)
		{
			// This creates a logical connection from a pooled one. The getWrapper and setWrapper
			// pair below is unrelated and also throws.
			throw unsupportedFeature();
		}

		public virtual bool getMapDateToTimestamp()
		{
			throw unsupportedFeature();
		}

		public virtual int getMaxCharbyteSize()
		{
			throw unsupportedFeature();
		}

		public virtual int getMaxCharSize()
		{
			throw unsupportedFeature();
		}

		public virtual int getMaxNCharbyteSize()
		{
			throw unsupportedFeature();
		}

		public virtual short getNCharSet()
		{
			throw unsupportedFeature();
		}

		public virtual int getOCIEnvHeapAllocSize()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.util.Properties getOCIHandles()
		{
			throw unsupportedFeature();
		}

		public virtual void getPropertyForPooledConnection(global::oracle.jdbc.pool.OraclePooledConnection arg0)
		{
			throw unsupportedFeature();
		}

		public virtual string getProtocolType()
		{
			throw unsupportedFeature();
		}

		public virtual string getSQLType(object arg0)
		{
			throw unsupportedFeature();
		}

		public virtual long getStartTime()
		{
			throw unsupportedFeature();
		}

		public virtual int getStatementCacheSize()
		{
			// getStatementCacheSize and getStmtCacheSize are two distinct members. The three
			// setters below (setStatementCacheSize, and setStmtCacheSize with and without a bool)
			// are distinct as well, so a cache-size override has to cover each spelling callers
			// use.
			throw unsupportedFeature();
		}

		public virtual global::java.sql.PreparedStatement getStatementWithKey(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual int getStmtCacheSize()
		{
			throw unsupportedFeature();
		}

		public virtual short getStructAttrCsId()
		{
			throw unsupportedFeature();
		}

		public virtual short getStructAttrNCsId()
		{
			throw unsupportedFeature();
		}

		public virtual long getTdoCState(string arg0, string arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.util.EnumSet getTransactionState()
		{
			throw unsupportedFeature();
		}

		public virtual int getTxnMode()
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TypeDescriptor[] getTypeDescriptorsFromList(string[][] arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.TypeDescriptor[] getTypeDescriptorsFromListInCurrentSchema(string[] arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.util.Map getTypeMap()
		{
			// The type map getter and setTypeMap do not share the Java object type map members
			// above. Those are a separate pair.
			throw unsupportedFeature();
		}

		public virtual string getURL()
		{
			throw unsupportedFeature();
		}

		public virtual bool getUsingXAFlag()
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.OracleConnection getWrapper()
		{
			// Whatever setWrapper records is not returned here unless both are overridden, since
			// the base keeps no wrapper field.
			throw unsupportedFeature();
		}

		public virtual bool getXAErrorFlag()
		{
			throw unsupportedFeature();
		}

		public virtual global::javax.transaction.xa.XAResource getXAResource()
		{
			throw unsupportedFeature();
		}

		public virtual bool isCharSetMultibyte(short arg0)
		{
			throw unsupportedFeature();
		}

		public virtual bool isConnectionSocketKeepAlive()
		{
			throw unsupportedFeature();
		}

		public virtual bool isDataInLocatorEnabled()
		{
			throw unsupportedFeature();
		}

		public virtual bool isDescriptorSharable(global::oracle.jdbc.@internal.OracleConnection arg0)
		{
			throw unsupportedFeature();
		}

		public virtual bool isLobStreamPosStandardCompliant()
		{
			throw unsupportedFeature();
		}

		public virtual bool IsNCharFixedWith()
		{
			throw unsupportedFeature();
		}

		public virtual bool isStatementCacheInitialized()
		{
			throw unsupportedFeature();
		}

		public virtual bool isUsable()
		{
			// isUsable and setUsable form a flag pair with no storage in this class.
			throw unsupportedFeature();
		}

		public virtual bool isV8Compatible()
		{
			throw unsupportedFeature();
		}

		public virtual bool isValid(int arg0)
		{
			// The timeout argument is passed through unchecked. A subclass decides what zero or
			// negative means.
			throw unsupportedFeature();
		}

		public virtual int javaCharsToCHARBytes(char[] arg0, int arg1, byte[] arg2)
		{
			throw unsupportedFeature();
		}

		public virtual int javaCharsToNCHARBytes(char[] arg0, int arg1, byte[] arg2)
		{
			throw unsupportedFeature();
		}

		public virtual int NCHARBytesToJavaChars(byte[] arg0, int arg1, char[] arg2)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.ResultSet newArrayDataResultSet(global::oracle.sql.ARRAY arg0, long arg1, int arg2, global::java.util.Map arg3)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.ResultSet newArrayDataResultSet(global::oracle.sql.Datum[] arg0, long arg1, int arg2, global::java.util.Map arg3)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.ResultSet newArrayLocatorResultSet(global::oracle.sql.ArrayDescriptor arg0, byte[] arg1, long arg2, int arg3, global::java.util.Map arg4)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.ResultSetMetaData newStructMetaData(global::oracle.sql.StructDescriptor arg0)
		{
			throw unsupportedFeature();
		}

		public virtual int numberOfDescriptorCacheEntries()
		{
			throw unsupportedFeature();
		}

		public virtual void oracleReleaseSavepoint(global::oracle.jdbc.OracleSavepoint arg0)
		{
			// The oracle-prefixed savepoint members are separate from the java.sql ones further
			// down (setSavepoint, releaseSavepoint, rollback(Savepoint)). Supporting savepoints
			// for both APIs needs overrides on both sets.
			throw unsupportedFeature();
		}

		public virtual void oracleRollback(global::oracle.jdbc.OracleSavepoint arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.OracleSavepoint oracleSetSavepoint()
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.OracleSavepoint oracleSetSavepoint(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual int pingDatabase()
		{
			// pingDatabase() and pingDatabase(int) are independent. The int form does not default
			// to the parameterless one.
			throw unsupportedFeature();
		}

		public virtual int pingDatabase(int arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.CallableStatement prepareCall(string arg0, int arg1, int arg2)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.CallableStatement prepareCall(string arg0, int arg1, int arg2, int arg3)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.PreparedStatement prepareStatement(string arg0, int arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.PreparedStatement prepareStatement(string arg0, int[] arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.PreparedStatement prepareStatement(string arg0, string[] arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.PreparedStatement prepareStatement(string arg0, int arg1, int arg2)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.PreparedStatement prepareStatement(string arg0, int arg1, int arg2, int arg3)
		{
			throw unsupportedFeature();
		}

		public virtual void purgeExplicitCache()
		{
			throw unsupportedFeature();
		}

		public virtual void purgeImplicitCache()
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.@internal.OracleStatement refCursorCursorToStatement(int arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.aq.AQNotificationRegistration[] registerAQNotification(string[] arg0, global::java.util.Properties[] arg1, global::java.util.Properties arg2)
		{
			// Registrations and unregistrations are all separate defaults. There is one AQ
			// register and unregister pair and one change-notification register with four
			// unregister overloads (int, registration object, long with string, int with string
			// and int).
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.dcn.DatabaseChangeRegistration registerDatabaseChangeNotification(global::java.util.Properties arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void registerSQLType(string arg0, global::java.lang.Class arg1)
		{
			throw unsupportedFeature();
		}

		public virtual void registerSQLType(string arg0, string arg1)
		{
			throw unsupportedFeature();
		}

		public virtual void registerTAFCallback(global::oracle.jdbc.OracleOCIFailover arg0, object arg1)
		{
			// No callback is stored. A subclass taking the failover callback owns its lifetime.
			throw unsupportedFeature();
		}

		public virtual void releaseSavepoint(global::java.sql.Savepoint arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void removeAllDescriptor()
		{
			throw unsupportedFeature();
		}

		public virtual void removeDescriptor(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void removeXSEventListener(global::oracle.jdbc.@internal.XSEventListener arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void rollback(global::java.sql.Savepoint arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setApplicationContext(string arg0, string arg1, string arg2)
		{
			throw unsupportedFeature();
		}

		public virtual void setClientInfo(global::java.util.Properties arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setClientInfo(string arg0, string arg1)
		{
			throw unsupportedFeature();
		}

		public virtual void setCreateStatementAsRefCursor(bool arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setDefaultTimeZone(global::java.util.TimeZone arg0)
		{
			// The default time zone here is unrelated to the abstract getSessionTimeZone and
			// getDatabaseTimeZone, and to setSessionTimeZone below.
			throw unsupportedFeature();
		}

		public virtual void setEndToEndMetrics(string[] arg0, short arg1)
		{
			throw unsupportedFeature();
		}

		public virtual void setExplicitCachingEnabled(bool arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setFDO(byte[] arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setHoldability(int arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setImplicitCachingEnabled(bool arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setJavaObjectTypeMap(global::java.util.Map arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setPlsqlWarnings(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.Savepoint setSavepoint()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.Savepoint setSavepoint(string arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setSessionTimeZone(string arg0)
		{
			// The abstract getter at the top must be implemented, but this setter keeps throwing
			// until overridden. A class can therefore report a session zone without letting
			// callers change it.
			throw unsupportedFeature();
		}

		public virtual void setStartTime(long arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setStatementCacheSize(int arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setStmtCacheSize(int arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setStmtCacheSize(int arg0, bool arg1)
		{
			throw unsupportedFeature();
		}

		public virtual void setTxnMode(int arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setTypeMap(global::java.util.Map arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setUsable(bool arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setUsingXAFlag(bool arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setWrapper(global::oracle.jdbc.OracleConnection arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void setXAErrorFlag(bool arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void shutdown(global::oracle.jdbc.OracleConnection.DatabaseShutdownMode arg0)
		{
			// shutdown and both startup overloads throw by default. The string-and-int startup
			// form does not forward to the mode form.
			throw unsupportedFeature();
		}

		public virtual void startup(global::oracle.jdbc.OracleConnection.DatabaseStartupMode arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void startup(string arg0, int arg1)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.Datum toDatum(global::oracle.sql.CustomDatum arg0)
		{
			// Converting a CustomDatum needs connection state, so the base only throws.
			throw unsupportedFeature();
		}

		public virtual void unregisterAQNotification(global::oracle.jdbc.aq.AQNotificationRegistration arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void unregisterDatabaseChangeNotification(int arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void unregisterDatabaseChangeNotification(global::oracle.jdbc.dcn.DatabaseChangeRegistration arg0)
		{
			throw unsupportedFeature();
		}

		public virtual void unregisterDatabaseChangeNotification(long arg0, string arg1)
		{
			throw unsupportedFeature();
		}

		public virtual void unregisterDatabaseChangeNotification(int arg0, string arg1, int arg2)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.OracleConnection unwrap()
		{
			// This parameterless unwrap is a different member from unwrap(Class) below. The Class
			// form works from the base, while this one throws.
			throw unsupportedFeature();
		}

		/// <summary>
		/// Whether this connection is an object of the interface iface (java.sql.Wrapper). Only interfaces are accepted:
		/// a class raises error 177, as the driver's other wrappers do.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isWrapperFor(global::java.lang.Class iface)
		{
			// The third argument is whatever getConnectionDuringExceptionHandling returns, so a
			// subclass that overrides that hook changes which connection the error names without
			// touching this method.
			return SQLUtil.isWrapperFor(this, iface, getConnectionDuringExceptionHandling());
		}

		/// <summary>This connection as an object of the interface iface; any other class raises error 177.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object unwrap(global::java.lang.Class iface)
		{
			// It returns object, so callers cast the result to the interface they passed in iface.
			// The same hook supplies the connection for the error.
			return SQLUtil.unwrap(this, iface, getConnectionDuringExceptionHandling());
		}

		/// <summary>The connection that errors raised on this connection's behalf name: the connection itself.</summary>
		protected internal virtual global::oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			// isWrapperFor and unwrap(Class) call this hook. Being protected internal and virtual,
			// it lets a subclass point error reporting at another connection, such as the physical
			// one.
			return this;
		}

		/// <summary>
		/// The part of a connection property's constant name (CONNECTION_PROPERTY_&lt;part&gt; on
		/// oracle.jdbc.OracleConnection) that names the field holding the property: the field's name in capitals,
		/// with an underscore before each capital of the name, so "defaultRowPrefetch" gives "DEFAULT_ROW_PREFETCH".
		/// </summary>
		internal static string propertyVariableName(string fieldName)
		{
			// The capacity is a hint only. "defaultRowPrefetch" has 18 characters, so it starts at
			// 26 and needs 20. A name with more than eight capitals just makes the builder grow,
			// and a null fieldName fails at the Length read.
			global::System.Text.StringBuilder name = new global::System.Text.StringBuilder(fieldName.Length + 8);
			// An empty name yields an empty string. Digits pass through unchanged, so
			// "v8Compatible" gives "V8_COMPATIBLE".
			foreach (char c in fieldName)
			{
				// An underscore goes before each capital, including the first character. "URL"
				// therefore gives "_U_R_L", and "isURL" gives "IS_U_R_L", so names with acronyms
				// or a leading capital do not map to single-underscore forms.
				if (char.IsUpper(c))
				{
					name.Append('_');
				}
				// ToUpperInvariant ignores the current culture, so 'i' always becomes 'I'. Under a
				// Turkish culture the culture-sensitive form would give a dotted capital instead.
				name.Append(char.ToUpperInvariant(c));
			}
			return name.ToString();
		}

		void global::System.IDisposable.Dispose()
		{
			// As an explicit interface implementation, this is reachable only through an
			// IDisposable reference, as a using block uses. The virtual close() call runs the
			// subclass override when there is one.
			close();
		}

		private static global::java.sql.SQLException unsupportedFeature()
		{
			// The exception is returned to the caller rather than thrown here. Each default can
			// then write throw unsupportedFeature(), which also satisfies the compiler for members
			// with a return value.
			global::java.sql.SQLException exception = DatabaseError.createUnsupportedFeatureSqlException();
			// fillInStackTrace records the stack as it stands inside this helper. The trace then
			// begins with unsupportedFeature followed by the member that hit the default.
			exception.fillInStackTrace();
			return exception;
		}
	}
}
