/*
 * Part of the physical connection class. It caches type descriptors per connection and opens the
 * connection: the constructor reads properties, logs on, then sets bind and length limits chosen
 * by the server version. It also exports connection settings as Properties through reflection,
 * looks up keyed statements in the explicit statement cache, rewrites SQL text, and commits with
 * option flags. The descriptor cache uses the table at descriptorCacheStack[dci]. The
 * keyed-statement lookups require lifecycle to equal 1 and the statement cache to be initialized.
 */
using System;
using System.Runtime.CompilerServices;

namespace oracle.jdbc.driver
{

	public abstract partial class PhysicalConnection : global::oracle.jdbc.driver.OracleConnection, global::oracle.jdbc.@internal.ClientDataSupport
	{
		/// <summary>
		/// Stores a descriptor under a byte-array key in the table at descriptorCacheStack[dci],
		/// wrapping the array in ByteArrayKey first. The method is synchronized on the instance, so
		/// the lazy creation of the table (initial capacity 10) and the put cannot interleave with
		/// another put on this connection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public override void putDescriptor(byte[] paramArrayOfByte, object paramObject)
		{
			// A null key or null descriptor is never stored; it raises a SQLException built with
			// code 68 instead.
			if (paramArrayOfByte != null && paramObject != null)
			{
				if (this.descriptorCacheStack[this.dci] == null)
				{
					this.descriptorCacheStack[this.dci] = new java.util.Hashtable(10);
				}
				this.descriptorCacheStack[this.dci].put(new global::oracle.jdbc.driver.ByteArrayKey(paramArrayOfByte), paramObject);
			}
			else
			{
				// fillInStackTrace sets the recorded stack to this throw site before the exception
				// leaves the method.
				global::java.sql.SQLException @object = oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 68);
				@object.fillInStackTrace();
				throw @object;
			}
		}

		/// <summary>
		/// Name-keyed variant using the same slot and lazy table creation. The value must be a
		/// TypeDescriptor, or the cast throws. fixupConnection(this) runs before the put, so the
		/// cached descriptor is bound to this connection by the time other code can read it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public override void putDescriptor(string paramString, object paramObject)
		{
			if (paramString != null && paramObject != null)
			{
				if (this.descriptorCacheStack[this.dci] == null)
				{
					this.descriptorCacheStack[this.dci] = new java.util.Hashtable(10);
				}
				((global::oracle.sql.TypeDescriptor)paramObject).fixupConnection(this);
				this.descriptorCacheStack[this.dci].put(paramString, paramObject);
			}
			else
			{
				// Null name or descriptor gets the same code-68 SQLException as the byte-array
				// variant.
				global::java.sql.SQLException @object = oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 68);
				@object.fillInStackTrace();
				throw @object;
			}
		}

		/// <summary>
		/// Both constructors start this at -1, so -1 is returned until some other code assigns the
		/// field.
		/// </summary>
		public override int getTimezoneVersionNumber()
		{
			return this.timeZoneVersionNumber;
		}

		/// <summary>
		/// Base implementation always throws an unsupported-feature SQLException; being virtual, a
		/// subclass may override it to return a real value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual long doGetCurrentSCN()
		{
			global::java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createUnsupportedFeatureSqlException();
			exception.fillInStackTrace();
			throw exception;
		}

		/// <summary>
		/// Same pattern as doGetCurrentSCN: the base class only throws the unsupported-feature
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual global::java.util.EnumSet doGetTransactionState()
		{
			global::java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createUnsupportedFeatureSqlException();
			exception.fillInStackTrace();
			throw exception;
		}

		/// <summary>
		/// Sets every field to its starting value but reads no properties and does not log on, so
		/// the object is not connected after this constructor alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal PhysicalConnection()
		{
			outScn = 0L;
			charOutput = new char[1][];
			byteOutput = new byte[1][];
			shortOutput = new short[1][];
			sessionProperties = null;
			ociConnectionPoolMinLimit = 0;
			ociConnectionPoolMaxLimit = 0;
			ociConnectionPoolIncrement = 0;
			ociConnectionPoolTimeout = 0;
			ociConnectionPoolNoWait = false;
			ociConnectionPoolTransactionDistributed = false;
			ociConnectionPoolLogonMode = null;
			ociConnectionPoolIsPooling = false;
			ociConnectionPoolObject = null;
			ociConnectionPoolConnID = null;
			ociConnectionPoolProxyType = null;
			ociConnectionPoolProxyNumRoles = java.lang.Integer.valueOf(0);
			ociConnectionPoolProxyRoles = null;
			ociConnectionPoolProxyUserName = null;
			ociConnectionPoolProxyPassword = null;
			ociConnectionPoolProxyDistinguishedName = null;
			ociConnectionPoolProxyCertificate = null;
			protocolId = -3;
			txnMode = 0;
			clientIdSet = false;
			clientId = null;
			// Two descriptor tables exist, and dci starts at 0, so putDescriptor writes into the
			// first slot. Tables are created on first put, not here.
			descriptorCacheStack = new java.util.Hashtable[2];
			dci = 0;
			databaseMetaData = null;
			isProxy = false;
			sqlObj = null;
			sqlWarning = null;
			readOnly = false;
			statementCache = null;
			clearStatementMetaData = false;
			closeCallback = null;
			privateData = null;
			savepointStatement = null;
			uh = true;
			defaultTimeZone = null;
			// endToEndMaxLength and endToEndHasChanged both have four entries; the opening
			// constructor fills the length slots according to the server version.
			endToEndMaxLength = new int[4];
			endToEndAnyChanged = false;
			endToEndHasChanged = new bool[4];
			// The ECID sequence number starts at -32768, the smallest short value.
			endToEndECIDSequenceNumber = -32768;
			endToEndValues = null;
			whichDMS = 0;
			wrapper = null;
			instanceName = null;
			databaseProductVersion = "";
			versionNumber = -1;
			plsqlCompilerWarnings = false;
			sessionTimeZone = null;
			databaseTimeZone = null;
			dbTzCalendar = null;
			timeZoneVersionNumber = -1;
			timeZoneTab = null;
			cancelInProgressLockForThin = new java.lang.Object();
		}

		/// <summary>
		/// Opening constructor. It repeats the same field defaults, then reads the connection
		/// properties and stores the driver extension. Next it calls initialize, and only then,
		/// inside the try, needLine and logon run. Any SQLException raised after that point closes
		/// the half-built connection before being rethrown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal PhysicalConnection(string url, java.util.Properties properties, global::oracle.jdbc.driver.OracleDriverExtension oracleDriverExtension)
		{
			outScn = 0L;
			charOutput = new char[1][];
			byteOutput = new byte[1][];
			shortOutput = new short[1][];
			sessionProperties = null;
			ociConnectionPoolMinLimit = 0;
			ociConnectionPoolMaxLimit = 0;
			ociConnectionPoolIncrement = 0;
			ociConnectionPoolTimeout = 0;
			ociConnectionPoolNoWait = false;
			ociConnectionPoolTransactionDistributed = false;
			ociConnectionPoolLogonMode = null;
			ociConnectionPoolIsPooling = false;
			ociConnectionPoolObject = null;
			ociConnectionPoolConnID = null;
			ociConnectionPoolProxyType = null;
			ociConnectionPoolProxyNumRoles = java.lang.Integer.valueOf(0);
			ociConnectionPoolProxyRoles = null;
			ociConnectionPoolProxyUserName = null;
			ociConnectionPoolProxyPassword = null;
			ociConnectionPoolProxyDistinguishedName = null;
			ociConnectionPoolProxyCertificate = null;
			protocolId = -3;
			txnMode = 0;
			clientIdSet = false;
			clientId = null;
			descriptorCacheStack = new java.util.Hashtable[2];
			dci = 0;
			databaseMetaData = null;
			isProxy = false;
			sqlObj = null;
			sqlWarning = null;
			readOnly = false;
			statementCache = null;
			clearStatementMetaData = false;
			closeCallback = null;
			privateData = null;
			savepointStatement = null;
			uh = true;
			defaultTimeZone = null;
			endToEndMaxLength = new int[4];
			endToEndAnyChanged = false;
			endToEndHasChanged = new bool[4];
			endToEndECIDSequenceNumber = -32768;
			endToEndValues = null;
			whichDMS = 0;
			wrapper = null;
			instanceName = null;
			databaseProductVersion = "";
			versionNumber = -1;
			plsqlCompilerWarnings = false;
			sessionTimeZone = null;
			databaseTimeZone = null;
			dbTzCalendar = null;
			timeZoneVersionNumber = -1;
			timeZoneTab = null;
			cancelInProgressLockForThin = new java.lang.Object();
			this.readConnectionProperties(url, properties);
			driverExtension = oracleDriverExtension;
			this.initialize(null, null, null);
			logicalConnectionAttached = null;
			try
			{
				// Logon has to come before the version checks below, because getVersionNumber is
				// consulted only after it.
				needLine();
				logon();
				this.setAutoCommit(autocommit);
				// The chain uses the first threshold the version reaches. For example, version
				// 11000 gets raw PL/SQL 32766 and end-to-end lengths {32,64,64,48}. Version 11202
				// or higher raises slots 0 and 3 to 64. Version 10000 or 9200 drops raw SQL to
				// 2000 and raw PL/SQL to 32512. minVcsBindSize is 4001 in every branch.
				if (this.getVersionNumber() >= 11202)
				{
					minVcsBindSize = 4001;
					maxRawBytesSql = 4000;
					maxRawBytesPlsql = 32766;
					maxVcsCharsSql = 32766;
					maxVcsNCharsSql = 32766;
					maxVcsBytesPlsql = 32766;
					maxIbtVarcharElementLength = 32766;
					endToEndMaxLength[0] = 64;
					endToEndMaxLength[1] = 64;
					endToEndMaxLength[2] = 64;
					endToEndMaxLength[3] = 64;
				}
				else if (this.getVersionNumber() >= 11000)
				{
					minVcsBindSize = 4001;
					maxRawBytesSql = 4000;
					maxRawBytesPlsql = 32766;
					maxVcsCharsSql = 32766;
					maxVcsNCharsSql = 32766;
					maxVcsBytesPlsql = 32766;
					maxIbtVarcharElementLength = 32766;
					endToEndMaxLength[0] = 32;
					endToEndMaxLength[1] = 64;
					endToEndMaxLength[2] = 64;
					endToEndMaxLength[3] = 48;
				}
				else if (this.getVersionNumber() >= 10000)
				{
					minVcsBindSize = 4001;
					maxRawBytesSql = 2000;
					maxRawBytesPlsql = 32512;
					maxVcsCharsSql = 32766;
					maxVcsNCharsSql = 32766;
					maxVcsBytesPlsql = 32512;
					maxIbtVarcharElementLength = 32766;
					endToEndMaxLength[0] = 32;
					endToEndMaxLength[1] = 64;
					endToEndMaxLength[2] = 64;
					endToEndMaxLength[3] = 48;
				}
				else if (this.getVersionNumber() >= 9200)
				{
					minVcsBindSize = 4001;
					maxRawBytesSql = 2000;
					maxRawBytesPlsql = 32512;
					maxVcsCharsSql = 32766;
					maxVcsNCharsSql = 32766;
					maxVcsBytesPlsql = 32512;
					maxIbtVarcharElementLength = 32766;
					endToEndMaxLength[0] = 32;
					endToEndMaxLength[1] = 64;
					endToEndMaxLength[2] = 64;
					endToEndMaxLength[3] = 48;
				}
				else
				{
					// Versions below 9200 fall back to 2000 for raw bytes and 4000 for character
					// and element limits.
					minVcsBindSize = 4001;
					maxRawBytesSql = 2000;
					maxRawBytesPlsql = 2000;
					maxVcsCharsSql = 4000;
					maxVcsNCharsSql = 4000;
					maxVcsBytesPlsql = 4000;
					maxIbtVarcharElementLength = 4000;
					endToEndMaxLength[0] = 32;
					endToEndMaxLength[1] = 64;
					endToEndMaxLength[2] = 64;
					endToEndMaxLength[3] = 48;
				}
				// retainV9BindBehavior is cleared only at version 10000 or above; for older
				// versions it keeps whatever value it had before this point.
				if (this.getVersionNumber() >= 10000)
				{
					retainV9BindBehavior = false;
				}
				this.initializeSetCHARCharSetObjs();
				// Implicit caching is switched on only for a positive size; zero or a negative
				// value leaves the statement cache untouched.
				if (implicitStatementCacheSize > 0)
				{
					this.setStatementCacheSize(implicitStatementCacheSize);
					this.setImplicitCachingEnabled(true);
				}
			}
			catch (global::java.sql.SQLException exception)
			{
				// Lifecycle is 2 while logoff runs. An exception from logoff is swallowed so the
				// original failure is the one rethrown, and lifecycle ends at 4.
				this.lifecycle = 2;
				try
				{
					this.logoff();
				}
				catch (global::java.sql.SQLException)
				{
				}
				this.lifecycle = 4;
				throw exception;
			}
			// Reached only after every setup step succeeded.
			this.txnMode = 0;
		}

		/// <summary>
		/// Reads the property as a string, passing null as its default. If the result is null,
		/// defaultValue is returned unchanged. "30" yields 30, while "12a" raises a SQLException
		/// with code 190 whose message names both the property and the rejected value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static long parseConnectionProperty_long(java.util.Properties properties, string propertyName, byte propertyKind, long defaultValue)
		{
			long result = defaultValue;
			string value = oracle.jdbc.driver.PhysicalConnection.parseConnectionProperty_String(properties, propertyName, propertyKind, null);
			if (value != null)
			{
				try
				{
					result = java.lang.Long.parseLong(value);
				}
				catch (java.lang.NumberFormatException)
				{
					global::java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((global::oracle.jdbc.@internal.OracleConnection)null, 190, new java.lang.StringBuilder().append("Property is '").append(propertyName).append("' and value is '").append(value).append("'").toString());
					exception.fillInStackTrace();
					throw exception;
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal static string getSystemPropertyPollInterval()
		{
			// "1000" is the default handed to getSystemProperty, and the result comes back as a
			// string for the caller to parse.
			return oracle.jdbc.driver.PhysicalConnection.getSystemProperty("oracle.jdbc.TimeoutPollInterval", "1000");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string getSystemPropertyJserverVersion()
		{
			// null is passed as the default, so the caller must handle a null result.
			return oracle.jdbc.driver.PhysicalConnection.getSystemProperty("oracle.jserver.version", null);
		}

		/// <summary>
		/// Builds a fresh Properties from this connection's own fields. Each non-static declared
		/// field of PhysicalConnection is mapped through propertyVariableName and given the
		/// CONNECTION_PROPERTY_ prefix. That name is looked up as a public field on
		/// OracleConnection, and the lookup's string value becomes the property key. Fields without
		/// a matching constant are skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::java.util.Properties getProperties()
		{
			global::java.util.Properties properties = new global::java.util.Properties();
			try
			{
				global::java.lang.Class connectionClass = null;
				global::java.lang.Class physicalClass = null;
				try
				{
					connectionClass = ClassRef.newInstance("oracle.jdbc.OracleConnection").get();
					physicalClass = ClassRef.newInstance("oracle.jdbc.driver.PhysicalConnection").get();
				}
				catch (java.lang.ClassNotFoundException)
				{
				}
				// declaredFields covers only fields declared on PhysicalConnection itself, not
				// inherited ones.
				global::java.lang.reflect.Field[] declaredFields = physicalClass.getDeclaredFields(ul());
				for (int num = 0; num < declaredFields.Length; num++)
				{
					int modifiers = declaredFields[num].getModifiers();
					if (global::java.lang.reflect.Modifier.isStatic(modifiers))
					{
						continue;
					}
					string name = declaredFields[num].getName();
					string propertyName = new java.lang.StringBuilder().append("CONNECTION_PROPERTY_").append(oracle.jdbc.driver.OracleConnection.propertyVariableName(name)).toString();
					global::java.lang.reflect.Field field;
					try
					{
						field = connectionClass.getField(propertyName, ul());
					}
					catch (java.lang.NoSuchFieldException)
					{
						continue;
					}
					// Any constant whose name contains PASSWORD (case-sensitive regex over the
					// whole name) is left out of the result.
					if (global::java.lang.String.instancehelper_matches(propertyName, ".*PASSWORD.*"))
					{
						continue;
					}
					string key = (string)field.get(null, ul());
					string typeName = declaredFields[num].getType().getName();
					// Only boolean, int, long and String fields are exported. For example, a true
					// boolean field becomes "true", and an int 5 becomes "5". Fields of any other
					// type produce no entry.
					if (typeName == "boolean")
					{
						if (declaredFields[num].getBoolean(this, ul()))
						{
							properties.setProperty(key, "true");
						}
						else
						{
							properties.setProperty(key, "false");
						}
					}
					else if (typeName == "int")
					{
						int intValue = declaredFields[num].getInt(this, ul());
						properties.setProperty(key, global::java.lang.Integer.toString(intValue));
					}
					else if (typeName == "long")
					{
						long longValue = declaredFields[num].getLong(this, ul());
						properties.setProperty(key, global::java.lang.Long.toString(longValue));
					}
					else if (typeName == "java.lang.String")
					{
						string text = (string)declaredFields[num].get(this, ul());
						// A null String field adds no key rather than an empty value.
						if (text != null)
						{
							properties.setProperty(key, text);
						}
					}
				}
			}
			catch (java.lang.IllegalAccessException)
			{
			}
			return properties;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[global::System.Obsolete]
		public override global::java.sql.Connection _getPC()
		{
			// Always returns null.
			return null;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override global::oracle.jdbc.@internal.OracleConnection getPhysicalConnection()
		{
			// A physical connection is its own physical connection, so this returns this and
			// isLogicalConnection reports false.
			return this;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public override bool isLogicalConnection()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual global::oracle.jdbc.driver.OracleTimeout getTimeout()
		{
			// The timeout helper is created from url on the first call and reused afterwards.
			if (timeout == null)
			{
				timeout = global::oracle.jdbc.driver.OracleTimeout.newTimeout(url);
			}
			return timeout;
		}

		/// <summary>
		/// Returns a statement previously stored in the explicit cache under stmt. The connection
		/// must have lifecycle 1, otherwise code 8 is thrown, and the cache must be initialized,
		/// otherwise code 95 is thrown. A null key returns null before the cache check. On a hit,
		/// the cached statement is wrapped in a new OraclePreparedStatementWrapper; a miss returns
		/// null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[global::System.Obsolete]
		public override global::java.sql.PreparedStatement prepareStatementWithKey(string stmt)
		{
			if (this.lifecycle != 1)
			{
				global::java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 8);
				exception.fillInStackTrace();
				throw exception;
			}
			if (stmt == null)
			{
				return null;
			}
			if (!isStatementCacheInitialized())
			{
				global::java.sql.SQLException exception2 = oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 95);
				exception2.fillInStackTrace();
				throw exception2;
			}
			object obj = (global::oracle.jdbc.driver.OraclePreparedStatement)this.statementCache.searchExplicitCache(stmt);
			if ((global::oracle.jdbc.driver.OraclePreparedStatement)obj != null)
			{
				global::oracle.jdbc.driver.OraclePreparedStatementWrapper.tg();
				obj = new global::oracle.jdbc.driver.OraclePreparedStatementWrapper((global::oracle.jdbc.OraclePreparedStatement)(global::oracle.jdbc.driver.OraclePreparedStatement)obj);
			}
			// Checks that the result implements PreparedStatement; if it does not, an
			// IncompatibleClassChangeError is thrown instead of an invalid-cast exception.
			object obj2 = obj;
			if (obj2 != null)
			{
				obj2 = obj2 as global::java.sql.PreparedStatement;
				if (obj2 == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			return (global::java.sql.PreparedStatement)obj2;
		}

		/// <summary>
		/// Callable counterpart of prepareStatementWithKey, with the same lifecycle, null and
		/// cache-initialized checks. A hit is wrapped in OracleCallableStatementWrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public override global::java.sql.CallableStatement prepareCallWithKey(string stmt)
		{
			if (this.lifecycle != 1)
			{
				global::java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 8);
				exception.fillInStackTrace();
				throw exception;
			}
			if (stmt == null)
			{
				return null;
			}
			if (!isStatementCacheInitialized())
			{
				global::java.sql.SQLException exception2 = oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 95);
				exception2.fillInStackTrace();
				throw exception2;
			}
			object obj = (global::oracle.jdbc.driver.OracleCallableStatement)this.statementCache.searchExplicitCache(stmt);
			if ((global::oracle.jdbc.driver.OracleCallableStatement)obj != null)
			{
				global::oracle.jdbc.driver.OracleCallableStatementWrapper.rx();
				obj = new global::oracle.jdbc.driver.OracleCallableStatementWrapper((global::oracle.jdbc.OracleCallableStatement)(global::oracle.jdbc.driver.OracleCallableStatement)obj);
			}
			// Same type check as the prepared variant, but against CallableStatement.
			object obj2 = obj;
			if (obj2 != null)
			{
				obj2 = obj2 as global::java.sql.CallableStatement;
				if (obj2 == null)
				{
					throw new global::java.lang.IncompatibleClassChangeError();
				}
			}
			return (global::java.sql.CallableStatement)obj2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string nativeSQL(string sqlString)
		{
			// One OracleSql instance is created lazily with this connection's conversion object
			// and reused for every call.
			if (sqlObj == null)
			{
				global::oracle.jdbc.driver.OracleSql.ti();
				sqlObj = new global::oracle.jdbc.driver.OracleSql(conversion);
			}
			// initialize loads the new text into the reused parser, and getSql then applies the
			// connection's processEscapes and convertNcharLiterals flags.
			sqlObj.initialize(sqlString);
			string sql = sqlObj.getSql(processEscapes, convertNcharLiterals);
			return sql;
		}

		public override bool getAutoCommit()
		{
			return autocommit;
		}

		/// <summary>
		/// Turns a set of commit options into one bitmask for commit(int). A null or empty set
		/// yields 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void commit(global::java.util.EnumSet options)
		{
			int num = 0;
			if (options != null)
			{
				// Asking for both WRITE_IMMEDIATE and WRITE_BATCH, or both WRITE_WAIT and
				// WRITE_NOWAIT, is rejected with code 191 before any commit is attempted.
				if ((((global::java.util.AbstractCollection)options)).contains(global::oracle.jdbc.OracleConnection.CommitOption.WRITE_IMMEDIATE) && (((global::java.util.AbstractCollection)options)).contains(global::oracle.jdbc.OracleConnection.CommitOption.WRITE_BATCH) || (((global::java.util.AbstractCollection)options)).contains(global::oracle.jdbc.OracleConnection.CommitOption.WRITE_WAIT) && (((global::java.util.AbstractCollection)options)).contains(global::oracle.jdbc.OracleConnection.CommitOption.WRITE_NOWAIT))
				{
					global::java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 191);
					exception.fillInStackTrace();
					throw exception;
				}
				global::java.util.Iterator iterator = (((global::java.util.AbstractCollection)options)).iterator();
				while (iterator.hasNext())
				{
					global::oracle.jdbc.OracleConnection.CommitOption commitOption = (global::oracle.jdbc.OracleConnection.CommitOption)iterator.next();
					// Each option's code is OR-ed in, so {WRITE_BATCH, WRITE_NOWAIT} produces
					// getCode(WRITE_BATCH) | getCode(WRITE_NOWAIT).
					num |= commitOption.getCode();
				}
			}
			commit(num);
		}
	}

}
