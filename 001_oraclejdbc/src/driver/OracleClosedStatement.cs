namespace oracle.jdbc.driver
{
	/// <summary>
	/// The statement a wrapper forwards to once the statement it wrapped is closed (OracleStatementWrapper's
	/// closedStatement): every call raises the closed-statement error (9), except closing, which does nothing.
	/// </summary>
	internal sealed class OracleClosedStatement : java.lang.Object, global::oracle.jdbc.@internal.OracleCallableStatement
	{
		public bool execute(string sql)
		{
			throw closed();
		}

		public void setInt(int parameterIndex, int x)
		{
			throw closed();
		}

		public void setString(int parameterIndex, string x)
		{
			throw closed();
		}

		public global::java.sql.ResultSet executeQuery()
		{
			throw closed();
		}

		public void closeWithKey(string key)
		{
		}

		public void close()
		{
		}

		void global::System.IDisposable.Dispose()
		{
		}

		private static global::java.sql.SQLException closed()
		{
			global::java.sql.SQLException exception = DatabaseError.createSqlException(null, 9);
			exception.fillInStackTrace();
			return exception;
		}
	}
}
