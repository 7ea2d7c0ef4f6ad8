namespace oracle.jdbc.driver
{
	/// <summary>A callable statement (a call of a stored procedure) of a thin (T4C) connection.</summary>
	internal sealed class T4CCallableStatement : OracleCallableStatement
	{
		/// <summary>The statement the thin driver extension makes (see OracleStatement's constructor).</summary>
		internal T4CCallableStatement(PhysicalConnection connection, string sql, int batch, int rowPrefetch, int resultSetType, int resultSetConcurrency) : base(connection, sql, batch, rowPrefetch, resultSetType, resultSetConcurrency)
		{
		}

		/// <summary>The thin protocol binds ROWIDs with its own binders.</summary>
		internal override Binder rowidBinder()
		{
			return theT4CRowidBinder;
		}

		internal override Binder rowidNullBinder()
		{
			return theT4CRowidNullBinder;
		}
	}
}
