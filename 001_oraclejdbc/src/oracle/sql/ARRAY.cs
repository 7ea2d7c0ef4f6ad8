using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>A collection value (VARRAY or nested table) in its pickled image. It stands for itself in JDBC calls.</summary>
	[Serializable]
	public class ARRAY : DatumWithConnection
	{
		public ARRAY(byte[] bytes) : base(bytes)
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
			return new ARRAY[length];
		}

		protected ARRAY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
