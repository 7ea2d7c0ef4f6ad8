namespace oracle.jdbc.driver
{
	/// <summary>A prepared statement of a thin (T4C) connection.</summary>
	internal sealed class T4CPreparedStatement : OraclePreparedStatement
	{
		internal T4CPreparedStatement(T4CConnection connection, string sql) : base(connection, sql)
		{
		}

		/// <summary>The statement the thin driver extension makes (see OracleStatement's constructor).</summary>
		internal T4CPreparedStatement(PhysicalConnection connection, string sql, int batch, int rowPrefetch, int resultSetType, int resultSetConcurrency) : base(connection, sql, batch, rowPrefetch, resultSetType, resultSetConcurrency)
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
