namespace oracle.jdbc.oracore
{
	/// <summary>RAW: a byte array becomes an oracle.sql.RAW. Its type code is -2 (BINARY); its length is the one the data dictionary gives.</summary>
	public class OracleTypeRAW : OracleType
	{
		private readonly int length;

		internal OracleTypeRAW(string typeName, int length) : base(typeName)
		{
			this.length = length;
		}

		/// <summary>The maximum length of a value of the type, in bytes.</summary>
		public virtual int getLength()
		{
			return length;
		}

		public override int getTypeCode()
		{
			return -2;
		}

		/// <summary>A raw type's precision is its length.</summary>
		public override int getPrecision()
		{
			return length;
		}

		internal override oracle.sql.Datum toDatum(object value, java.sql.Connection conn)
		{
			if (value == null || value is oracle.sql.Datum)
			{
				return base.toDatum(value, conn);
			}
			byte[] bytes = value as byte[];
			if (bytes == null)
			{
				throw conversionFailed(value);
			}
			return new oracle.sql.RAW(bytes);
		}
	}
}
