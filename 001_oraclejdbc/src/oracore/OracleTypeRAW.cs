namespace oracle.jdbc.oracore
{
	/// <summary>RAW: a byte array becomes an oracle.sql.RAW.</summary>
	public class OracleTypeRAW : OracleType
	{
		internal OracleTypeRAW(string typeName) : base(typeName)
		{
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
