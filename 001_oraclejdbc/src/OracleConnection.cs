namespace oracle.jdbc
{
	/// <summary>
	/// A connection to the database with the driver's own additions to java.sql.Connection.
	/// </summary>
	public partial interface OracleConnection : global::java.sql.Connection
	{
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
	}
}
