namespace oracle.jdbc.driver
{
	/// <summary>
	/// A statement of a physical connection. It holds what its accessors (the columns it reads)
	/// and binders share: the connection, the define buffer's byte range handed out so far, and
	/// the time zone its dates are read and written in.
	/// A statement made by the connection (createStatement, through the driver extension) is in the connection's
	/// list of open statements (next, prev) until it is closed. Running SQL (execute) goes as far as the
	/// connection's line: the SQL with its escapes processed, the line claimed, the timeout armed; the execute call
	/// itself is a message that is not among the driver's, so doExecute raises the unsupported-feature error (23).
	/// </summary>
	internal abstract partial class OracleStatement : java.lang.Object, global::oracle.jdbc.@internal.OracleStatement
	{
		/// <summary>java.sql.ResultSet's TYPE_FORWARD_ONLY and CONCUR_READ_ONLY, the defaults of a statement.</summary>
		internal const int TYPE_FORWARD_ONLY = 1003;

		internal const int CONCUR_READ_ONLY = 1007;

		/// <summary>Where a closed statement is: not in the statement cache, in its implicit part, or in its explicit part (under a key).</summary>
		internal const int NOT_CACHED = 0;

		internal const int IMPLICITLY_CACHED = 1;

		internal const int EXPLICITLY_CACHED = 2;

		/// <summary>The connection the statement runs on.</summary>
		internal PhysicalConnection connection;

		/// <summary>
		/// The end of the define buffer's bytes handed out to columns so far: each column's
		/// setOffsets takes its slice from here and moves it on by rows times its byteLength.
		/// </summary>
		internal int defineByteSubRange;

		/// <summary>The zone dates are read and written in; null until first asked for.</summary>
		internal java.util.TimeZone defaultTimeZone;

		private java.util.Calendar defaultCalendar;

		private java.util.TimeZone defaultCalendarZone;

		/// <summary>The neighbours in the connection's list of open statements.</summary>
		internal OracleStatement next;

		internal OracleStatement prev;

		internal bool closed;

		/// <summary>NOT_CACHED, IMPLICITLY_CACHED or EXPLICITLY_CACHED.</summary>
		internal int cacheState;

		internal int resultSetType = TYPE_FORWARD_ONLY;

		internal int resultSetConcurrency = CONCUR_READ_ONLY;

		/// <summary>The rows a query fetches per round trip.</summary>
		internal int rowPrefetch = 10;

		/// <summary>The rows of an Oracle-style batch: above 1, executions are kept and sent that many at a time.</summary>
		internal int batch = 1;

		/// <summary>The rows waiting in the Oracle-style batch.</summary>
		internal int validRows;

		/// <summary>The seconds an execution may take before the timeout cancels it; 0 for no limit.</summary>
		internal int queryTimeout;

		/// <summary>The SQL being run, as the parser holds it (its text with the escapes processed: getSql).</summary>
		internal OracleSql sqlObject;

		/// <summary>Whether the JDBC escapes ({d ...}, {call ...}) of the SQL are processed before it is sent.</summary>
		internal bool processEscapes = true;

		/// <summary>Whether the statement closes once its result set is closed (closeOnCompletion).</summary>
		internal bool closeOnCompletionFlag;

		internal OracleStatement(PhysicalConnection connection)
		{
			this.connection = connection;
		}

		/// <summary>
		/// A statement the connection makes: the rows of its batch and of its fetches, its result sets' type and
		/// concurrency. It joins the connection's list of open statements.
		/// </summary>
		internal OracleStatement(PhysicalConnection connection, int batch, int rowPrefetch, int resultSetType, int resultSetConcurrency) : this(connection)
		{
			this.batch = batch;
			this.rowPrefetch = rowPrefetch;
			this.resultSetType = resultSetType;
			this.resultSetConcurrency = resultSetConcurrency;
			connection.addStatement(this);
		}

		/// <summary>
		/// The statement's time zone. While none is set, true takes the default zone of the
		/// process (and keeps it for the statement), false gives null.
		/// </summary>
		internal virtual java.util.TimeZone getDefaultTimeZone(bool useProcessDefault)
		{
			if (defaultTimeZone == null && useProcessDefault)
			{
				defaultTimeZone = java.util.TimeZone.getDefault();
			}
			return defaultTimeZone;
		}

		/// <summary>A calendar in the statement's time zone, made once and reused.</summary>
		internal virtual java.util.Calendar getDefaultCalendar()
		{
			java.util.TimeZone zone = getDefaultTimeZone(true);
			if (defaultCalendar == null || defaultCalendarZone != zone)
			{
				defaultCalendar = java.util.Calendar.getInstance(zone);
				defaultCalendarZone = zone;
			}
			return defaultCalendar;
		}

		/// <summary>Runs the SQL (see the class); true when its result is a result set (a query).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool execute(string sql)
		{
			setSql(sql);
			return executeInternal() != null;
		}

		/// <summary>Runs the query (see the class) and gives its rows.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.ResultSet executeQuery(string sql)
		{
			setSql(sql);
			return executeInternal();
		}

		/// <summary>Sets the SQL the statement runs next; the statement must be open (error 9), the SQL not null or empty (error 104).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void setSql(string sql)
		{
			ensureOpen();
			if (sql == null || sql.Length == 0)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 104);
				exception.fillInStackTrace();
				throw exception;
			}
			if (sqlObject == null)
			{
				sqlObject = new OracleSql(connection.conversion);
			}
			sqlObject.initialize(sql);
		}

		/// <summary>
		/// Runs the statement's SQL on the connection: the statement and the connection must be open; the line is
		/// claimed, and for the time of the call the connection's timeout watchdog holds the statement when it has a
		/// query timeout, so that it is cancelled once its seconds have passed. The result is doExecute's.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal global::java.sql.ResultSet executeInternal()
		{
			lock (connection)
			{
				ensureOpen();
				connection.registerHeartbeat();
				connection.needLine();
				OracleTimeout timeout = null;
				if (queryTimeout > 0)
				{
					timeout = connection.getTimeout();
					timeout.setTimeout(queryTimeout * 1000L, this);
				}
				try
				{
					return doExecute();
				}
				finally
				{
					if (timeout != null)
					{
						timeout.cancelTimeout();
					}
				}
			}
		}

		/// <summary>
		/// Sends the statement's SQL (sqlObject.getSql) to the server and reads the result: the rows of a query,
		/// null for any other statement. The execute call is a message that is not among the driver's, so here it
		/// raises the unsupported-feature error (23).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual global::java.sql.ResultSet doExecute()
		{
			global::java.sql.SQLException exception = DatabaseError.createUnsupportedFeatureSqlException();
			exception.fillInStackTrace();
			throw exception;
		}

		/// <summary>Cancels the statement's call on the server: the connection interrupts the call it runs. The statement must be open (error 9).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void cancel()
		{
			ensureOpen();
			connection.cancel();
		}

		/// <summary>The seconds an execution may take (0: no limit); a negative number raises error 68.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setQueryTimeout(int seconds)
		{
			if (seconds < 0)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, "setQueryTimeout");
				exception.fillInStackTrace();
				throw exception;
			}
			queryTimeout = seconds;
		}

		public virtual int getQueryTimeout()
		{
			return queryTimeout;
		}

		/// <summary>Whether the SQL's JDBC escapes are processed; the statement must be open (error 9).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setEscapeProcessing(bool enable)
		{
			ensureOpen();
			processEscapes = enable;
		}

		/// <summary>From now on the statement closes once its result set is closed (notifyCloseRset).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void closeOnCompletion()
		{
			ensureOpen();
			closeOnCompletionFlag = true;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isCloseOnCompletion()
		{
			ensureOpen();
			return closeOnCompletionFlag;
		}

		/// <summary>The statement's result set was closed: after closeOnCompletion the statement closes too.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void notifyCloseRset()
		{
			if (closeOnCompletionFlag)
			{
				close();
			}
		}

		/// <summary>Drops the rows waiting in the statement's batch.</summary>
		public virtual void clearBatch()
		{
			validRows = 0;
		}

		/// <summary>Whether the statement batches its executions Oracle's way (a batch above 1 row); a plain statement does not.</summary>
		internal virtual bool isOracleBatchStyle()
		{
			return false;
		}

		/// <summary>Closes the statement; closing a closed statement does nothing.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void close()
		{
			lock (connection)
			{
				if (closed)
				{
					return;
				}
				hardClose();
			}
		}

		/// <summary>
		/// Closes the statement into the explicit statement cache under the key (prepareStatementWithKey finds it
		/// there); without a cache that can hold it, the statement is closed for good. A null key raises error 68.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void closeWithKey(string key)
		{
			lock (connection)
			{
				if (closed)
				{
					return;
				}
				if (key == null)
				{
					global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, "closeWithKey");
					exception.fillInStackTrace();
					throw exception;
				}
				OraclePreparedStatement prepared = this as OraclePreparedStatement;
				if (prepared != null && connection.isStatementCacheInitialized())
				{
					softClose();
					connection.statementCache.addToExplicitCache(prepared, key);
				}
				else
				{
					hardClose();
				}
			}
		}

		/// <summary>Closes the statement for good: it leaves the connection's list, and any batch it holds is dropped.</summary>
		internal virtual void hardClose()
		{
			closed = true;
			cacheState = NOT_CACHED;
			validRows = 0;
			connection.removeStatement(this);
		}

		/// <summary>Closes the statement into the cache: it leaves the connection's list but keeps what it was made with.</summary>
		internal void softClose()
		{
			closed = true;
			validRows = 0;
			connection.removeStatement(this);
		}

		/// <summary>Opens a statement taken from the cache again: it joins the connection's list.</summary>
		internal void reopen()
		{
			closed = false;
			cacheState = NOT_CACHED;
			connection.addStatement(this);
		}

		/// <summary>Raises the closed-statement error (9) for a closed statement and the closed-connection error (8) when the connection is not open.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void ensureOpen()
		{
			if (closed)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 9);
				exception.fillInStackTrace();
				throw exception;
			}
			if (connection.lifecycle != PhysicalConnection.OPEN)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 8);
				exception.fillInStackTrace();
				throw exception;
			}
		}

		/// <summary>The connection that errors raised on the statement's behalf name.</summary>
		protected internal virtual global::oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			return connection;
		}

		void global::System.IDisposable.Dispose()
		{
			close();
		}

		/// <summary>
		/// Whether this object is an object of the interface iface (java.sql.Wrapper). Only interfaces are accepted: a
		/// class raises error 177, as the driver's other wrappers do.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isWrapperFor(global::java.lang.Class iface)
		{
			return SQLUtil.isWrapperFor(this, iface, getConnectionDuringExceptionHandling());
		}

		/// <summary>This object as an object of the interface iface; any other class raises error 177.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object unwrap(global::java.lang.Class iface)
		{
			return SQLUtil.unwrap(this, iface, getConnectionDuringExceptionHandling());
		}
	}
}
