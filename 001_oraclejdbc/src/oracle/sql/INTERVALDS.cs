using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>
	/// The database's INTERVAL DAY TO SECOND: 11 bytes, the days as a big-endian 4-byte integer
	/// offset by 0x80000000, the hours + 60, the minutes + 60, the seconds + 60, then the
	/// nanoseconds as a big-endian 4-byte integer offset by 0x80000000. Every part of a negative
	/// interval is negative. It stands for itself in JDBC calls; its text is
	/// "days hh:mm:ss.f", the fraction's digits without trailing zeros (at least one), with "-"
	/// before a negative interval ("3 04:05:06.789", "-3 04:05:06.789").
	/// </summary>
	[Serializable]
	public class INTERVALDS : Datum
	{
		/// <summary>Keeps the bytes themselves (not a copy).</summary>
		public INTERVALDS(byte[] bytes) : base(bytes)
		{
		}

		public override object toJdbc()
		{
			return this;
		}

		public override bool isConvertibleTo(java.lang.Class c)
		{
			return c.getName() == "java.lang.String";
		}

		public override object makeJdbcArray(int length)
		{
			return new INTERVALDS[length];
		}

		public override string stringValue()
		{
			return toString();
		}

		public override string toString()
		{
			byte[] bytes = shareBytes();
			int days = getOffsetInt(bytes, 0);
			int hours = (bytes[4] & 0xFF) - 60;
			int minutes = (bytes[5] & 0xFF) - 60;
			int seconds = (bytes[6] & 0xFF) - 60;
			int nanos = getOffsetInt(bytes, 7);
			bool negative = days < 0 || hours < 0 || minutes < 0 || seconds < 0 || nanos < 0;
			string fraction = nanos == 0 ? "0" : pad(Math.Abs(nanos), 9).TrimEnd('0');
			return (negative ? "-" : "") + Math.Abs((long)days) + " " + pad(Math.Abs(hours), 2) + ":" + pad(Math.Abs(minutes), 2) + ":" + pad(Math.Abs(seconds), 2) + "." + fraction;
		}

		/// <summary>The big-endian 4-byte integer at offset less 0x80000000.</summary>
		internal static int getOffsetInt(byte[] bytes, int offset)
		{
			uint stored = (uint)(bytes[offset] << 24 | bytes[offset + 1] << 16 | bytes[offset + 2] << 8 | bytes[offset + 3]);
			return unchecked((int)(stored - 0x80000000u));
		}

		private static string pad(int value, int width)
		{
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture).PadLeft(width, '0');
		}

		protected INTERVALDS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
