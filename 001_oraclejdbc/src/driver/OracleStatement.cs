namespace oracle.jdbc.driver
{
	/// <summary>
	/// A statement of a physical connection. It holds what its accessors (the columns it reads)
	/// and binders share: the connection, the define buffer's byte range handed out so far, and
	/// the time zone its dates are read and written in.
	/// </summary>
	internal abstract class OracleStatement : java.lang.Object
	{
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

		internal OracleStatement(PhysicalConnection connection)
		{
			this.connection = connection;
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
	}
}
