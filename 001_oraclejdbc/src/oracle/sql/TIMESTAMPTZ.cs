using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>
	/// The database's TIMESTAMP WITH TIME ZONE: 13 bytes, the instant's UTC date and time as in TIMESTAMP (7 bytes of
	/// DATE, 4 of nanoseconds), then the zone as its offset at that instant: hours+20 and minutes+60 (+05:30 is
	/// 25,90; -03:00 is 17,60). A zone is written as its offset, not as a region: the region numbers are those of
	/// the server's time-zone file.
	/// </summary>
	[Serializable]
	public class TIMESTAMPTZ : Datum
	{
		/// <summary>The instant of the timestamp, in the zone of the calendar.</summary>
		public TIMESTAMPTZ(java.sql.Connection conn, java.sql.Timestamp timestamp, java.util.Calendar calendar) : base(toBytes(timestamp, calendar))
		{
		}

		/// <summary>
		/// The text of a date and time and its zone: "yyyy-mm-dd hh:mm:ss", then the fraction of a second when nanos is
		/// not -1 (as java.sql.Timestamp writes it: ".0", or the nanoseconds without trailing zeros), then a space and
		/// the zone. For example 2024-03-05 13:07:09.5 Europe/Paris.
		/// </summary>
		public static string toString(int year, int month, int day, int hour, int minute, int second, int nanos, string zone)
		{
			java.lang.StringBuilder text = new java.lang.StringBuilder();
			text.append(year.ToString("0000")).append("-").append(month.ToString("00")).append("-").append(day.ToString("00"));
			text.append(" ").append(hour.ToString("00")).append(":").append(minute.ToString("00")).append(":").append(second.ToString("00"));
			if (nanos != -1)
			{
				string fraction = nanos.ToString("000000000").TrimEnd('0');
				text.append(".").append(fraction.Length == 0 ? "0" : fraction);
			}
			text.append(" ").append(zone);
			return text.toString();
		}

		/// <summary>The instant, as a java.sql.Timestamp.</summary>
		public override object toJdbc()
		{
			byte[] bytes = shareBytes();
			java.sql.Timestamp timestamp = new java.sql.Timestamp(TIMESTAMP.utcMillis(TIMESTAMP.getJavaYear(bytes[0], bytes[1]), bytes[2], bytes[3], bytes[4] - 1, bytes[5] - 1, bytes[6] - 1, 0));
			timestamp.setNanos(TIMESTAMP.getNanos(bytes, 7));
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

		private static byte[] toBytes(java.sql.Timestamp timestamp, java.util.Calendar calendar)
		{
			long millis = timestamp.getTime();
			int[] utc = TIMESTAMP.utcFields(millis);
			byte[] result = new byte[13];
			result[0] = (byte)(utc[0] / 100 + 100);
			result[1] = (byte)(utc[0] % 100 + 100);
			result[2] = (byte)utc[1];
			result[3] = (byte)utc[2];
			result[4] = (byte)(utc[3] + 1);
			result[5] = (byte)(utc[4] + 1);
			result[6] = (byte)(utc[5] + 1);
			TIMESTAMP.putNanos(result, 7, timestamp.getNanos());
			int offset = calendar.getTimeZone().getOffset(millis);
			result[11] = (byte)(offset / 3600000 + 20);
			result[12] = (byte)(offset % 3600000 / 60000 + 60);
			return result;
		}

		protected TIMESTAMPTZ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
