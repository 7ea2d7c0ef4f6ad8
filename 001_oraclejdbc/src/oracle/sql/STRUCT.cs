using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>
	/// A value of an object type: its descriptor and its attributes as database values, or its pickled image as the
	/// server sends it. The image is the version byte 1, then each attribute as an item of the image: its database
	/// bytes (a nested object's own image) with their length prefix (PickleContext), a null attribute as the null
	/// marker.
	/// </summary>
	[Serializable]
	public class STRUCT : DatumWithConnection
	{
		[NonSerialized]
		private readonly StructDescriptor descriptor;

		// The attributes as database values; null for a value made from its image.
		[NonSerialized]
		private readonly Datum[] datumArray;

		/// <summary>
		/// A value with the given attributes, in the type's attribute order; each becomes a database value of its
		/// attribute's type (error 59 when it does not convert).
		/// </summary>
		public STRUCT(StructDescriptor type, java.sql.Connection conn, object[] attributes)
		{
			descriptor = type;
			setPhysicalConnectionOf(conn);
			oracle.jdbc.oracore.OracleType[] types = type.getOracleTypeADT().getAttrTypes();
			datumArray = new Datum[types.Length];
			for (int i = 0; i < types.Length; i++)
			{
				datumArray[i] = types[i].toDatum(attributes[i], conn);
			}
		}

		/// <summary>A value from its pickled image.</summary>
		public STRUCT(StructDescriptor type, byte[] elements, java.sql.Connection conn) : base(elements)
		{
			descriptor = type;
			setPhysicalConnectionOf(conn);
		}

		public virtual StructDescriptor getDescriptor()
		{
			return descriptor;
		}

		/// <summary>The pickled image; a value made from attributes is pickled on the first call.</summary>
		public virtual byte[] toBytes()
		{
			if (shareBytes() == null)
			{
				oracle.jdbc.oracore.PickleContext context = new oracle.jdbc.oracore.PickleContext();
				context.writeUB1(oracle.jdbc.oracore.PickleContext.IMAGE_VERSION);
				foreach (Datum attribute in datumArray)
				{
					STRUCT nested = attribute as STRUCT;
					context.writeItem(nested != null ? nested.toBytes() : attribute?.shareBytes());
				}
				setShareBytes(context.toImage());
			}
			return shareBytes();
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
			return new STRUCT[length];
		}

		protected STRUCT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
