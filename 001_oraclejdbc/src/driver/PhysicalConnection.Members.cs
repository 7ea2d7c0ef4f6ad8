namespace oracle.jdbc.driver
{
	/// <summary>
	/// The physical connection's members that the driver's messages, binders and accessors call and that the
	/// class's other pieces (PhysicalConnection.cs, PhysicalConnection.2.cs) do not define: its character
	/// conversion, the server version and the time zones that the other pieces set up, and the per-thread
	/// store of reused buffers (BufferCacheStore).
	/// </summary>
	public abstract partial class PhysicalConnection : global::oracle.jdbc.driver.OracleConnection, global::oracle.jdbc.@internal.ClientDataSupport
	{
		/// <summary>The character conversion to and from the server's character sets.</summary>
		internal DBConversion conversion;

		/// <summary>The server's version number; -1 until it is known.</summary>
		internal short versionNumber = -1;

		/// <summary>Whether DATE columns are given as java.sql.Timestamp rather than java.sql.Date.</summary>
		internal bool mapDateToTimestamp;

		internal string sessionTimeZone;

		internal string databaseTimeZone;

		internal global::oracle.sql.TIMEZONETAB timeZoneTab;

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

		/// <summary>The connection that errors raised on this connection's behalf name: the connection itself.</summary>
		protected internal virtual global::oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			return this;
		}
	}
}
