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

		/// <summary>
		/// A property of the database instance that a physical connection reads from the runtime capabilities the
		/// server sent in the protocol negotiation (getInstanceProperty), each from a byte of its own: aay from byte
		/// 5, aaz from byte 3 (the constants as the converted callers name them).
		/// </summary>
		[global::System.Serializable]
		public sealed class InstanceProperty : global::java.lang.Enum
		{
			internal static readonly InstanceProperty aay = new InstanceProperty("RUNTIME_CAPABILITY_5", 0);

			internal static readonly InstanceProperty aaz = new InstanceProperty("RUNTIME_CAPABILITY_3", 1);

			private static readonly InstanceProperty[] allValues = { aay, aaz };

			private InstanceProperty(string name, int ordinal) : base(name, ordinal)
			{
			}

			public static InstanceProperty[] values()
			{
				return (InstanceProperty[])allValues.Clone();
			}
		}
	}
}
