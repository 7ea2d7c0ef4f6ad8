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

		public virtual bool getUse1900AsYearForTime()
		{
			throw unsupportedFeature();
		}

		public virtual global::java.sql.PreparedStatement prepareStatement(string sql)
		{
			throw unsupportedFeature();
		}

		public virtual void close()
		{
			throw unsupportedFeature();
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
