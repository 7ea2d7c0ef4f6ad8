namespace oracle.jdbc.oracore
{
	/// <summary>
	/// VARCHAR2, CHAR and their national forms: text becomes an oracle.sql.CHAR in the attribute's character set (the
	/// database's, or its national one). Its length is the one the data dictionary gives; NCHAR and NVARCHAR2 hold
	/// national-character data.
	/// </summary>
	public class OracleTypeCHAR : OracleType
	{
		private readonly int charsetId;

		private readonly int length;

		internal OracleTypeCHAR(string typeName, int charsetId, int length) : base(typeName)
		{
			this.charsetId = charsetId;
			this.length = length;
		}

		/// <summary>The maximum length of a value of the type.</summary>
		public virtual int getLength()
		{
			return length;
		}

		/// <summary>CHAR 1, NCHAR -15, NVARCHAR2 -9, VARCHAR2 and VARCHAR 12.</summary>
		public override int getTypeCode()
		{
			switch (getTypeName())
			{
				case "CHAR":
					return 1;
				case "NCHAR":
					return -15;
				case "NVARCHAR2":
					return -9;
				default:
					return 12;
			}
		}

		/// <summary>A text type's precision is its length.</summary>
		public override int getPrecision()
		{
			return length;
		}

		public override bool isNCHAR()
		{
			return getTypeName() == "NCHAR" || getTypeName() == "NVARCHAR2";
		}

		/// <summary>A string (or any object, by its text) becomes a CHAR of the attribute's set.</summary>
		internal override oracle.sql.Datum toDatum(object value, java.sql.Connection conn)
		{
			if (value == null || value is oracle.sql.Datum)
			{
				return base.toDatum(value, conn);
			}
			return new oracle.sql.CHAR(value, oracle.sql.CharacterSet.make(charsetId));
		}
	}
}
