namespace oracle.jdbc.driver
{
	/// <summary>A prepared statement of a thin (T4C) connection.</summary>
	internal sealed class T4CPreparedStatement : OraclePreparedStatement
	{
		internal T4CPreparedStatement(T4CConnection connection, string sql) : base(connection, sql)
		{
		}
	}
}
