using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>
	/// The database's DATE: 7 bytes, century+100, year-in-century+100, month 1-12, day, hour+1, minute+1,
	/// second+1 (2024-03-05 13:07:09 is 120,124,3,5,14,8,10). A Java value is read and written as wall time in the
	/// default time zone; fractions of a second are dropped.
	/// </summary>
	[Serializable]
	public class DATE : Datum
	{
		public DATE(java.sql.Timestamp timestamp) : base(toBytes(timestamp))
		{
		}

		/// <summary>Keeps the 7 bytes themselves (not a copy).</summary>
		public DATE(byte[] date) : base(date)
		{
		}

		/// <summary>A copy of the 7 bytes.</summary>
		public virtual byte[] toBytes()
		{
			return getBytes();
		}

		/// <summary>The date and time of the bytes, in the default time zone, as a java.sql.Date.</summary>
		public static java.sql.Date toDate(byte[] date)
		{
			return new java.sql.Date(toMillis(date));
		}

		public override object toJdbc()
		{
			return new java.sql.Timestamp(toMillis(shareBytes()));
		}

		public override bool isConvertibleTo(java.lang.Class c)
		{
			string name = c.getName();
			return name == "java.lang.String" || name == "java.sql.Date" || name == "java.sql.Time" || name == "java.sql.Timestamp";
		}

		public override object makeJdbcArray(int length)
		{
			return new java.sql.Timestamp[length];
		}

		private static byte[] toBytes(java.sql.Timestamp timestamp)
		{
			java.util.Calendar calendar = java.util.Calendar.getInstance();
			calendar.setTime(timestamp);
			byte[] result = new byte[7];
			encode(calendar, result);
			return result;
		}

		// Writes the calendar's year to second into the first 7 bytes.
		internal static void encode(java.util.Calendar calendar, byte[] result)
		{
			int year = calendar.get(1);
			result[0] = (byte)(year / 100 + 100);
			result[1] = (byte)(year % 100 + 100);
			result[2] = (byte)(calendar.get(2) + 1);
			result[3] = (byte)calendar.get(5);
			result[4] = (byte)(calendar.get(11) + 1);
			result[5] = (byte)(calendar.get(12) + 1);
			result[6] = (byte)(calendar.get(13) + 1);
		}

		// The instant of the first 7 bytes read as wall time in the default time zone.
		internal static long toMillis(byte[] date)
		{
			java.util.Calendar calendar = java.util.Calendar.getInstance();
			calendar.set(1, TIMESTAMP.getJavaYear(date[0], date[1]));
			calendar.set(2, date[2] - 1);
			calendar.set(5, date[3]);
			calendar.set(11, date[4] - 1);
			calendar.set(12, date[5] - 1);
			calendar.set(13, date[6] - 1);
			calendar.set(14, 0);
			return calendar.getTime().getTime();
		}

		protected DATE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
