namespace oracle.jdbc.@internal
{
	/// <summary>What the driver's own classes call on a callable statement beyond oracle.jdbc.OracleCallableStatement.</summary>
	public partial interface OracleCallableStatement : global::oracle.jdbc.OracleCallableStatement, OraclePreparedStatement
	{
		global::java.math.BigDecimal getBigDecimal(string parameterName, int scale);
		global::java.io.InputStream getAsciiStream(string parameterName);
		global::java.io.Reader getCharacterStream(string parameterName);
	}
}
