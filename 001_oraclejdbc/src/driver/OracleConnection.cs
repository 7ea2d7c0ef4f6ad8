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

		public virtual bool getUse1900AsYearForTime()
		{
			throw unsupportedFeature();
		}

		// --- java.sql.Connection ---

		public virtual global::java.sql.Statement createStatement()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.PreparedStatement prepareStatement(string sql)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.CallableStatement prepareCall(string sql)
		{
			throw unsupportedFeature();
		}

		public virtual string nativeSQL(string sql)
		{
			throw unsupportedFeature();
		}

		public virtual void setAutoCommit(bool autoCommit)
		{
			throw unsupportedFeature();
		}

		public virtual bool getAutoCommit()
		{
			throw unsupportedFeature();
		}

		public virtual void commit()
		{
			throw unsupportedFeature();
		}

		public virtual void rollback()
		{
			throw unsupportedFeature();
		}

		public virtual void close()
		{
			throw unsupportedFeature();
		}

		public virtual bool isClosed()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.DatabaseMetaData getMetaData()
		{
			throw unsupportedFeature();
		}

		public virtual void setReadOnly(bool readOnly)
		{
			throw unsupportedFeature();
		}

		public virtual bool isReadOnly()
		{
			throw unsupportedFeature();
		}

		public virtual void setCatalog(string catalog)
		{
			throw unsupportedFeature();
		}

		public virtual string getCatalog()
		{
			throw unsupportedFeature();
		}

		public virtual void setTransactionIsolation(int level)
		{
			throw unsupportedFeature();
		}

		public virtual int getTransactionIsolation()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.SQLWarning getWarnings()
		{
			throw unsupportedFeature();
		}

		public virtual void clearWarnings()
		{
			throw unsupportedFeature();
		}

		public virtual void abort()
		{
			throw unsupportedFeature();
		}

		// --- the driver's additions (oracle.jdbc.OracleConnection and the internal interface) ---

		public virtual void commit(global::java.util.EnumSet options)
		{
			throw unsupportedFeature();
		}

		public virtual void clearClientIdentifier(string clientId)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.util.Properties getProperties()
		{
			throw unsupportedFeature();
		}

		[global::System.Obsolete]
		public virtual global::java.sql.Connection _getPC()
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.jdbc.@internal.OracleConnection getPhysicalConnection()
		{
			throw unsupportedFeature();
		}

		public virtual bool isLogicalConnection()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.PreparedStatement prepareStatementWithKey(string key)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.CallableStatement prepareCallWithKey(string key)
		{
			throw unsupportedFeature();
		}

		public virtual void putDescriptor(byte[] toid, object descriptor)
		{
			throw unsupportedFeature();
		}

		public virtual void putDescriptor(string name, object descriptor)
		{
			throw unsupportedFeature();
		}

		public virtual int getTimezoneVersionNumber()
		{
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
			throw unsupportedFeature();
		}

		public virtual void cleanupAndClose(bool putPhysicalConnectionBack)
		{
			throw unsupportedFeature();
		}

		public virtual void close(global::java.util.Properties connectionAttributes)
		{
			throw unsupportedFeature();
		}

		public virtual global::java.util.Properties getServerSessionInfo()
		{
			throw unsupportedFeature();
		}

		public virtual void applyConnectionAttributes(global::java.util.Properties connectionAttributes)
		{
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

		public virtual int getC2SNlsRatio()
		{
			throw unsupportedFeature();
		}

		public virtual string getCurrentSchema()
		{
			throw unsupportedFeature();
		}

		public virtual string getSessionTimeZoneOffset()
		{
			throw unsupportedFeature();
		}

		public virtual byte getInstanceProperty(global::oracle.jdbc.@internal.OracleConnection.InstanceProperty whichProperty)
		{
			throw unsupportedFeature();
		}

		public virtual global::oracle.sql.BlobDBAccess createBlobDBAccess()
		{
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
			throw unsupportedFeature();
		}

		/// <summary>A new empty BLOB for the caller to write: a temporary BLOB of the session (duration 10), cached.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Blob createBlob()
		{
			return createTemporaryBlob(this, true, 10);
		}

		/// <summary>A new empty CLOB: a temporary CLOB, which no message of the driver makes: the unsupported-feature error (23).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Clob createClob()
		{
			throw unsupportedFeature();
		}

		/// <summary>A new empty NCLOB: as createClob, the unsupported-feature error (23).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.NClob createNClob()
		{
			throw unsupportedFeature();
		}

		/// <summary>The connection that errors raised on this connection's behalf name: the connection itself.</summary>
		protected internal virtual global::oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			return this;
		}

		/// <summary>
		/// The part of a connection property's constant name (CONNECTION_PROPERTY_&lt;part&gt; on
		/// oracle.jdbc.OracleConnection) that names the field holding the property: the field's name in capitals,
		/// with an underscore before each capital of the name, so "defaultRowPrefetch" gives "DEFAULT_ROW_PREFETCH".
		/// </summary>
		internal static string propertyVariableName(string fieldName)
		{
			global::System.Text.StringBuilder name = new global::System.Text.StringBuilder(fieldName.Length + 8);
			foreach (char c in fieldName)
			{
				if (char.IsUpper(c))
				{
					name.Append('_');
				}
				name.Append(char.ToUpperInvariant(c));
			}
			return name.ToString();
		}

		void global::System.IDisposable.Dispose()
		{
			close();
		}

		private static global::java.sql.SQLException unsupportedFeature()
		{
			global::java.sql.SQLException exception = DatabaseError.createUnsupportedFeatureSqlException();
			exception.fillInStackTrace();
			return exception;
		}
	}
}
