namespace oracle.jdbc.@internal
{
	/// <summary>
	/// What the driver's own classes read from a physical connection, beyond the public
	/// oracle.jdbc.OracleConnection.
	/// </summary>
	public partial interface OracleConnection : global::oracle.jdbc.OracleConnection
	{
		/// <summary>
		/// The database's time zone, as an id or an offset such as "-08:00".
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		string getDatabaseTimeZone();

		/// <summary>
		/// The connection's table of region time zones.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		global::oracle.sql.TIMEZONETAB getTIMEZONETAB();

		/// <summary>
		/// Whether a time of day is stored on 1 January 1900 rather than on 1 January 1970.
		/// </summary>
		bool getUse1900AsYearForTime();
	}
}
