using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>
	/// A value that belongs to a connection: object types, opaque values, collections, LOBs and references are
	/// described or read through the connection they came from. The connection kept is the physical one.
	/// </summary>
	[Serializable]
	public abstract class DatumWithConnection : Datum
	{
		[NonSerialized]
		private oracle.jdbc.@internal.OracleConnection physicalConnection;

		public DatumWithConnection()
		{
		}

		public DatumWithConnection(byte[] elements) : base(elements)
		{
		}

		/// <summary>
		/// Keeps the physical connection within the given one; a null connection leaves the value without one. A
		/// connection that is not the driver's fails the cast.
		/// </summary>
		public virtual void setPhysicalConnectionOf(java.sql.Connection conn)
		{
			physicalConnection = conn == null ? null : ((oracle.jdbc.OracleConnection)conn).physicalConnectionWithin();
		}

		public virtual oracle.jdbc.@internal.OracleConnection getPhysicalConnection()
		{
			return physicalConnection;
		}

		/// <summary>The connection the value belongs to (the physical one); null for a value without one.</summary>
		public virtual oracle.jdbc.@internal.OracleConnection getInternalConnection()
		{
			return physicalConnection;
		}

		/// <summary>The connection that errors raised on the value's behalf name: its own (null without one).</summary>
		protected internal virtual oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			return physicalConnection;
		}

		protected DatumWithConnection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
