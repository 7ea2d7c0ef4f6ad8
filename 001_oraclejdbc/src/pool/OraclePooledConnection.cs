namespace oracle.jdbc.pool
{
	/// <summary>
	/// A physical connection kept by a pool (javax.sql.PooledConnection), with the user name and password it was
	/// opened with (setUserName), by which the pool finds it for a user again. It hands its user a handle to the
	/// connection (getConnection: a LogicalConnection); closing the handle gives the physical connection back (open,
	/// its statements closed) rather than closing it. A new handle closes the one given out before.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] { "javax.sql.PooledConnection" })]
	public class OraclePooledConnection : global::java.lang.Object, global::javax.sql.PooledConnection
	{
		/// <summary>The physical connection.</summary>
		protected internal global::oracle.jdbc.@internal.OracleConnection physicalConn;

		/// <summary>The handle given out last (null when none is open).</summary>
		protected internal global::oracle.jdbc.driver.LogicalConnection logicalHandle;

		protected internal string userName;

		protected internal string password;

		/// <summary>A pooled connection for the physical connection, which must be one of the driver's.</summary>
		public OraclePooledConnection(global::java.sql.Connection connection)
		{
			physicalConn = (global::oracle.jdbc.@internal.OracleConnection)connection;
		}

		/// <summary>The user name and password the connection was opened with.</summary>
		public virtual void setUserName(string userName, string password)
		{
			this.userName = userName;
			this.password = password;
		}

		public virtual string getUserName()
		{
			return userName;
		}

		/// <summary>
		/// A handle to the physical connection for its user; the handle given out before is closed. A closed pooled
		/// connection raises the closed-connection error (8).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Connection getConnection()
		{
			lock (this)
			{
				if (physicalConn == null)
				{
					global::java.sql.SQLException exception = global::oracle.jdbc.driver.DatabaseError.createSqlException(null, 8);
					exception.fillInStackTrace();
					throw exception;
				}
				if (logicalHandle != null)
				{
					logicalHandle.close();
				}
				logicalHandle = new global::oracle.jdbc.driver.LogicalConnection(this, (global::oracle.jdbc.driver.PhysicalConnection)physicalConn);
				return logicalHandle;
			}
		}

		/// <summary>Closes the handle given out and the physical connection; closing again does nothing.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void close()
		{
			lock (this)
			{
				if (physicalConn == null)
				{
					return;
				}
				try
				{
					if (logicalHandle != null)
					{
						logicalHandle.close();
						logicalHandle = null;
					}
				}
				finally
				{
					global::oracle.jdbc.@internal.OracleConnection connection = physicalConn;
					physicalConn = null;
					connection.close();
				}
			}
		}

		/// <summary>The handle's close: the handle is no longer the one given out.</summary>
		internal void logicalCloseEvent(global::oracle.jdbc.driver.LogicalConnection handle)
		{
			lock (this)
			{
				if (logicalHandle == handle)
				{
					logicalHandle = null;
				}
			}
		}
	}
}
