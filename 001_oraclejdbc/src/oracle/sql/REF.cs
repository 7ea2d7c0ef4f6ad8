using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>A reference to a row object (REF), as the server sends it. It stands for itself in JDBC calls.</summary>
	[Serializable]
	public class REF : DatumWithConnection
	{
		public REF(byte[] bytes) : base(bytes)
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
			return new REF[length];
		}

		protected REF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
