using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>
	/// The database's BINARY_FLOAT: the IEEE 754 single's 4 bytes, most significant first, kept so that the bytes
	/// sort as the numbers do: a value with the sign bit clear (positive, +0) has its sign bit set, a negative value
	/// has every bit inverted. 1.0f is 0xBF800000, -1.0f is 0x407FFFFF.
	/// </summary>
	[Serializable]
	public class BINARY_FLOAT : Datum
	{
		public BINARY_FLOAT(float value) : base(toBytes(value))
		{
		}

		internal static byte[] toBytes(float value)
		{
			int bits = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
			bits = bits >= 0 ? bits | int.MinValue : ~bits;
			return new byte[] { (byte)(bits >> 24), (byte)(bits >> 16), (byte)(bits >> 8), (byte)bits };
		}

		/// <summary>The value as a java.lang.Float.</summary>
		public override object toJdbc()
		{
			byte[] b = shareBytes();
			int bits = (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
			bits = bits < 0 ? bits & int.MaxValue : ~bits;
			return new java.lang.Float(BitConverter.ToSingle(BitConverter.GetBytes(bits), 0));
		}

		public override bool isConvertibleTo(java.lang.Class c)
		{
			string name = c.getName();
			return name == "java.lang.Float" || name == "java.lang.String";
		}

		public override object makeJdbcArray(int length)
		{
			return new java.lang.Float[length];
		}

		protected BINARY_FLOAT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
