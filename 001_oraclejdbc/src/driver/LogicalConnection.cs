namespace oracle.jdbc.driver
{
	/// <summary>
	/// The handle a pooled connection (oracle.jdbc.pool.OraclePooledConnection) gives its user: the calls go to
	/// the physical connection while the handle is open; a closed handle raises the closed-connection error (8).
	/// Closing the handle gives the physical connection back (PhysicalConnection.closeLogicalConnection: the
	/// statements its user left open are closed, the connection is open for the next user) instead of closing it.
	/// </summary>
	public class LogicalConnection : OracleConnection
	{
		/// <summary>
		/// The placeholder that a closed object (a closed UpdatableResultSet) keeps in place of its connection: a
		/// physical connection that is closed for good, so that whatever still reaches it fails with the
		/// closed-connection error (8) instead of using the real connection.
		/// </summary>
		internal static readonly PhysicalConnection closedConnection = new ClosedConnection();

		private readonly global::oracle.jdbc.pool.OraclePooledConnection pooledConnection;

		private readonly PhysicalConnection physicalConnection;

		private bool closed;

		internal LogicalConnection(global::oracle.jdbc.pool.OraclePooledConnection pooledConnection, PhysicalConnection physicalConnection)
		{
			this.pooledConnection = pooledConnection;
			this.physicalConnection = physicalConnection;
			physicalConnection.logicalConnectionAttached = this;
		}

		/// <summary>Gives the physical connection back to the pooled connection; closing again does nothing.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void close()
		{
			lock (this)
			{
				if (closed)
				{
					return;
				}
				closed = true;
			}
			try
			{
				if (physicalConnection.logicalConnectionAttached == this)
				{
					physicalConnection.closeLogicalConnection();
				}
			}
			finally
			{
				pooledConnection.logicalCloseEvent(this);
			}
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override bool isClosed()
		{
			return closed || physicalConnection.isClosed();
		}

		public override bool isLogicalConnection()
		{
			return true;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::oracle.jdbc.@internal.OracleConnection getPhysicalConnection()
		{
			return open();
		}

		public override global::oracle.jdbc.@internal.OracleConnection physicalConnectionWithin()
		{
			return physicalConnection;
		}

		public override short getVersionNumber()
		{
			return open().getVersionNumber();
		}

		public override string getSessionTimeZone()
		{
			return open().getSessionTimeZone();
		}

		public override string getDatabaseTimeZone()
		{
			return open().getDatabaseTimeZone();
		}

		public override global::oracle.sql.TIMEZONETAB getTIMEZONETAB()
		{
			return open().getTIMEZONETAB();
		}

		public override bool getUse1900AsYearForTime()
		{
			return physicalConnection.getUse1900AsYearForTime();
		}

		public override string getUserName()
		{
			return open().getUserName();
		}

		public override global::java.sql.Statement createStatement()
		{
			return open().createStatement();
		}

		public override global::java.sql.PreparedStatement prepareStatement(string sql)
		{
			return open().prepareStatement(sql);
		}

		public override global::java.sql.CallableStatement prepareCall(string sql)
		{
			return open().prepareCall(sql);
		}

		public override string nativeSQL(string sql)
		{
			return open().nativeSQL(sql);
		}

		public override void setAutoCommit(bool autoCommit)
		{
			open().setAutoCommit(autoCommit);
		}

		public override bool getAutoCommit()
		{
			return open().getAutoCommit();
		}

		public override void commit()
		{
			open().commit();
		}

		public override void rollback()
		{
			open().rollback();
		}

		public override global::java.sql.DatabaseMetaData getMetaData()
		{
			return open().getMetaData();
		}

		public override void setReadOnly(bool readOnly)
		{
			open().setReadOnly(readOnly);
		}

		public override bool isReadOnly()
		{
			return open().isReadOnly();
		}

		public override void setTransactionIsolation(int level)
		{
			open().setTransactionIsolation(level);
		}

		public override int getTransactionIsolation()
		{
			return open().getTransactionIsolation();
		}

		public override global::java.sql.SQLWarning getWarnings()
		{
			return open().getWarnings();
		}

		public override void clearWarnings()
		{
			open().clearWarnings();
		}

		// The physical connection, while the handle is open; else the closed-connection error (8).
		private PhysicalConnection open()
		{
			if (closed)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(null, 8);
				exception.fillInStackTrace();
				throw exception;
			}
			return physicalConnection;
		}

		// A physical connection that is closed (lifecycle CLOSED) and was never opened: every call to the server
		// raises the closed-connection error (8).
		private sealed class ClosedConnection : PhysicalConnection
		{
			internal ClosedConnection()
			{
				lifecycle = CLOSED;
			}

			public override short getVersionNumber()
			{
				throw closedError();
			}

			internal override void needLine()
			{
				throw closedError();
			}

			internal override void logon()
			{
				throw closedError();
			}

			internal override void logoff()
			{
				throw closedError();
			}

			internal override void doCommit(int flags)
			{
				throw closedError();
			}

			internal override void doRollback()
			{
				throw closedError();
			}

			internal override void doAbort()
			{
				throw closedError();
			}

			internal override void doProxySession(int proxyType, global::java.util.Properties properties)
			{
				throw closedError();
			}

			internal override void closeProxySession()
			{
				throw closedError();
			}

			private static global::java.sql.SQLException closedError()
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(null, 8);
				exception.fillInStackTrace();
				return exception;
			}
		}
	}
}
