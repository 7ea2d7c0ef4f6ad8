using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>A value of an opaque type: its bytes as the server sends them, its descriptor and its connection.</summary>
	[Serializable]
	public class OPAQUE : DatumWithConnection
	{
		[NonSerialized]
		private readonly OpaqueDescriptor descriptor;

		public OPAQUE(OpaqueDescriptor type, byte[] bytes, java.sql.Connection conn) : base(bytes)
		{
			descriptor = type;
			setPhysicalConnectionOf(conn);
		}

		/// <summary>A copy of the value's bytes.</summary>
		public virtual byte[] getBytesValue()
		{
			return getBytes();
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
			return new OPAQUE[length];
		}

		protected OPAQUE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
