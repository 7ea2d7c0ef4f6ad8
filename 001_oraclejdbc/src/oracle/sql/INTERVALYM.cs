using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>
	/// The database's INTERVAL YEAR TO MONTH: 5 bytes, the years as a big-endian 4-byte integer
	/// offset by 0x80000000, then the months + 60 (1 year 6 months is 128,0,0,1,66; minus 1 year
	/// 6 months is 127,255,255,255,54). It stands for itself in JDBC calls; its text is
	/// "years-months", with "-" before a negative interval ("1-6", "-1-6").
	/// </summary>
	[Serializable]
	public class INTERVALYM : Datum
	{
		/// <summary>Keeps the bytes themselves (not a copy).</summary>
		public INTERVALYM(byte[] bytes) : base(bytes)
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
			return new INTERVALYM[length];
		}

		public override string stringValue()
		{
			return toString();
		}

		public override string toString()
		{
			byte[] bytes = shareBytes();
			int years = INTERVALDS.getOffsetInt(bytes, 0);
			int months = (bytes[4] & 0xFF) - 60;
			string sign = years < 0 || months < 0 ? "-" : "";
			return sign + Math.Abs((long)years) + "-" + Math.Abs(months);
		}

		protected INTERVALYM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
