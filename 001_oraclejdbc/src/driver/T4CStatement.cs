namespace oracle.jdbc.driver
{
	/// <summary>A statement of a thin (T4C) connection.</summary>
	internal sealed class T4CStatement : OracleStatement
	{
		/// <summary>The statement the thin driver extension makes (see OracleStatement's constructor).</summary>
		internal T4CStatement(PhysicalConnection connection, int batch, int rowPrefetch, int resultSetType, int resultSetConcurrency) : base(connection, batch, rowPrefetch, resultSetType, resultSetConcurrency)
		{
		}
	}
}
