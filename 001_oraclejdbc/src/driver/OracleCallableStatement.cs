namespace oracle.jdbc.driver
{
	/// <summary>
	/// A call of a stored procedure or a PL/SQL block ({call ...}, BEGIN ... END;): a prepared statement whose
	/// parameters may also be OUT parameters. The statement cache keeps calls apart from the other statements.
	/// </summary>
	internal abstract class OracleCallableStatement : OraclePreparedStatement, global::oracle.jdbc.@internal.OracleCallableStatement
	{
		/// <summary>A call the connection makes (see OracleStatement's constructor).</summary>
		internal OracleCallableStatement(PhysicalConnection connection, string sql, int batch, int rowPrefetch, int resultSetType, int resultSetConcurrency) : base(connection, sql, batch, rowPrefetch, resultSetType, resultSetConcurrency)
		{
		}
	}
}
