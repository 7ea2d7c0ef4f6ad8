using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>The database's ROWID: the address of a row, as the server sends it. It stands for itself in JDBC calls.</summary>
	[Serializable]
	public class ROWID : Datum
	{
		public ROWID(byte[] bytes) : base(bytes)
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
			return new ROWID[length];
		}

		protected ROWID(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
