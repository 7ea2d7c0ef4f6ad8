using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>The database's RAW: bytes as they are.</summary>
	[Serializable]
	public class RAW : Datum
	{
		/// <summary>Keeps the array itself (not a copy).</summary>
		public RAW(byte[] raw_bytes) : base(raw_bytes)
		{
		}

		/// <summary>A copy of the bytes.</summary>
		public override object toJdbc()
		{
			return getBytes();
		}

		public override bool isConvertibleTo(java.lang.Class c)
		{
			string name = c.getName();
			return name == "java.lang.String" || name == "java.io.InputStream" || name == "java.io.Reader";
		}

		public override object makeJdbcArray(int length)
		{
			return new byte[length][];
		}

		protected RAW(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
