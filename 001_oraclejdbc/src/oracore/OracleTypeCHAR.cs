namespace oracle.jdbc.oracore
{
	/// <summary>
	/// VARCHAR2, CHAR and their national forms: text becomes an oracle.sql.CHAR in the attribute's character set (the
	/// database's, or its national one).
	/// </summary>
	public class OracleTypeCHAR : OracleType
	{
		private readonly int charsetId;

		internal OracleTypeCHAR(string typeName, int charsetId) : base(typeName)
		{
			this.charsetId = charsetId;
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
