using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>A CLOB's locator, as the server sends it; the content is read through the connection. It stands for itself in JDBC calls.</summary>
	[Serializable]
	public class CLOB : DatumWithConnection
	{
		public CLOB(byte[] bytes) : base(bytes)
		{
		}

		public override object toJdbc()
		{
			return this;
		}

		/// <summary>It converts to no other Java class.</summary>
		public override bool isConvertibleTo(java.lang.Class c)
		{
			return false;
		}

		public override object makeJdbcArray(int length)
		{
			return new CLOB[length];
		}

		protected CLOB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
