using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>
	/// The database's TIMESTAMP: 11 bytes, DATE's 7 then the nanoseconds as a big-endian 4-byte integer. A Java value
	/// is read and written as wall time in the default time zone.
	/// </summary>
	[Serializable]
	public class TIMESTAMP : Datum
	{
		public TIMESTAMP(java.sql.Timestamp timestamp) : base(toBytes(timestamp))
		{
		}

		/// <summary>The year of a century byte and a year byte: (century - 100) * 100 + (year - 100).</summary>
		public static int getJavaYear(int century, int year)
		{
			return (century - 100) * 100 + (year - 100);
		}

		/// <summary>The big-endian 4-byte integer at offset.</summary>
		public static int getNanos(byte[] buffer, int offset)
		{
			return utilpack.LEFTSHIFTFIRSTNIBBLE(buffer[offset])
				| utilpack.LEFTSHIFTSECONDNIBBLE(buffer[offset + 1])
				| utilpack.LEFTSHIFTTHIRDNIBBLE(buffer[offset + 2])
				| (buffer[offset + 3] & 0xFF);
		}

		// Writes the int big-endian at offset.
		internal static void putNanos(byte[] buffer, int offset, int nanos)
		{
			buffer[offset] = utilpack.RIGHTSHIFTFIRSTNIBBLE(nanos);
			buffer[offset + 1] = utilpack.RIGHTSHIFTSECONDNIBBLE(nanos);
			buffer[offset + 2] = utilpack.RIGHTSHIFTTHIRDNIBBLE(nanos);
			buffer[offset + 3] = utilpack.RIGHTSHIFTFOURTHNIBBLE(nanos);
		}

		public override object toJdbc()
		{
			byte[] bytes = shareBytes();
			java.sql.Timestamp timestamp = new java.sql.Timestamp(DATE.toMillis(bytes));
			timestamp.setNanos(bytes.Length >= 11 ? getNanos(bytes, 7) : 0);
			return timestamp;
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
			byte[] result = new byte[11];
			DATE.encode(calendar, result);
			putNanos(result, 7, timestamp.getNanos());
			return result;
		}

		// The year, month (1-12), day, hour, minute, second and millisecond of an instant, in UTC (proleptic
		// Gregorian calendar).
		internal static int[] utcFields(long millis)
		{
			long days = floorDiv(millis, 86400000L);
			int msOfDay = (int)(millis - days * 86400000L);
			// Civil date from days since 1970-01-01.
			long z = days + 719468;
			long era = floorDiv(z, 146097);
			long doe = z - era * 146097;
			long yoe = (doe - doe / 1460 + doe / 36524 - doe / 146096) / 365;
			long doy = doe - (365 * yoe + yoe / 4 - yoe / 100);
			long mp = (5 * doy + 2) / 153;
			int day = (int)(doy - (153 * mp + 2) / 5 + 1);
			int month = (int)(mp < 10 ? mp + 3 : mp - 9);
			int year = (int)(yoe + era * 400 + (month <= 2 ? 1 : 0));
			return new int[] { year, month, day, msOfDay / 3600000, msOfDay / 60000 % 60, msOfDay / 1000 % 60, msOfDay % 1000 };
		}

		// The instant of a UTC wall time (month 1-12), the reverse of utcFields.
		internal static long utcMillis(int year, int month, int day, int hour, int minute, int second, int millisecond)
		{
			long y = month <= 2 ? year - 1 : year;
			long era = floorDiv(y, 400);
			long yoe = y - era * 400;
			long mp = month > 2 ? month - 3 : month + 9;
			long doy = (153 * mp + 2) / 5 + day - 1;
			long doe = yoe * 365 + yoe / 4 - yoe / 100 + doy;
			long days = era * 146097 + doe - 719468;
			return days * 86400000L + hour * 3600000L + minute * 60000L + second * 1000L + millisecond;
		}

		private static long floorDiv(long a, long b)
		{
			long q = a / b;
			return (a % b != 0 && ((a < 0) != (b < 0))) ? q - 1 : q;
		}

		protected TIMESTAMP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
