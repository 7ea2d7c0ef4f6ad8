namespace oracle.jdbc.driver
{
	/// <summary>A prepared statement handed to the user in place of the driver's own (see OracleStatementWrapper).</summary>
	internal class OraclePreparedStatementWrapper : OracleStatementWrapper, global::oracle.jdbc.@internal.OraclePreparedStatement
	{
		/// <summary>The statement the calls of the prepared-statement interfaces go to.</summary>
		protected internal global::oracle.jdbc.@internal.OraclePreparedStatement preparedStatement;

		internal OraclePreparedStatementWrapper(global::oracle.jdbc.OraclePreparedStatement wrapped) : base(wrapped)
		{
			preparedStatement = (global::oracle.jdbc.@internal.OraclePreparedStatement)(object)wrapped;
		}

		/// <summary>Runs the class's initialisation (its static constructor) if it has not run; nothing else.</summary>
		internal static void tg()
		{
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setInt(int parameterIndex, int x)
		{
			preparedStatement.setInt(parameterIndex, x);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setString(int parameterIndex, string x)
		{
			preparedStatement.setString(parameterIndex, x);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.ResultSet executeQuery()
		{
			return preparedStatement.executeQuery();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void close()
		{
			base.close();
			preparedStatement = closedStatement;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void closeWithKey(string key)
		{
			base.closeWithKey(key);
			preparedStatement = closedStatement;
		}
	}
}
