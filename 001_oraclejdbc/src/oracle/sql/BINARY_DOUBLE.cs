using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>
	/// The database's BINARY_DOUBLE: the IEEE 754 double's 8 bytes, most significant first, kept so that the bytes
	/// sort as the numbers do: a value with the sign bit clear (positive, +0) has its sign bit set, a negative value
	/// has every bit inverted. 1.0 is 0xBFF0000000000000, -1.0 is 0x400FFFFFFFFFFFFF.
	/// </summary>
	[Serializable]
	public class BINARY_DOUBLE : Datum
	{
		public BINARY_DOUBLE(double value) : base(toBytes(value))
		{
		}

		internal static byte[] toBytes(double value)
		{
			long bits = BitConverter.DoubleToInt64Bits(value);
			bits = bits >= 0 ? bits | long.MinValue : ~bits;
			byte[] b = new byte[8];
			for (int i = 0; i < 8; i++)
			{
				b[i] = (byte)(bits >> (56 - 8 * i));
			}
			return b;
		}

		/// <summary>The value as a java.lang.Double.</summary>
		public override object toJdbc()
		{
			long bits = 0;
			foreach (byte b in shareBytes())
			{
				bits = (bits << 8) | b;
			}
			bits = bits < 0 ? bits & long.MaxValue : ~bits;
			return new java.lang.Double(BitConverter.Int64BitsToDouble(bits));
		}

		public override bool isConvertibleTo(java.lang.Class c)
		{
			string name = c.getName();
			return name == "java.lang.Double" || name == "java.lang.String";
		}

		public override object makeJdbcArray(int length)
		{
			return new java.lang.Double[length];
		}

		protected BINARY_DOUBLE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
