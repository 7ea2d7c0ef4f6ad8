namespace oracle.jdbc.driver
{
	/// <summary>
	/// A statement handed to the user in place of the driver's own (a statement from the explicit cache): each call
	/// goes to the wrapped statement. Once the wrapper is closed it forwards to closedStatement, so that no call can
	/// reach the statement any more, which the cache may hand out again.
	/// </summary>
	internal partial class OracleStatementWrapper : java.lang.Object, global::oracle.jdbc.@internal.OracleStatement
	{
		/// <summary>The placeholder of a closed wrapper's statement, shared by all wrappers.</summary>
		internal static readonly OracleClosedStatement closedStatement = new OracleClosedStatement();

		/// <summary>The statement the calls go to.</summary>
		protected internal global::oracle.jdbc.OracleStatement statement;

		internal OracleStatementWrapper(global::oracle.jdbc.OracleStatement wrapped)
		{
			statement = wrapped;
		}

		/// <summary>Runs the class's initialisation (its static constructor) if it has not run; nothing else.</summary>
		internal static void rx()
		{
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool execute(string sql)
		{
			return statement.execute(sql);
		}

		public virtual int getQueryTimeout()
		{
			return statement.getQueryTimeout();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void closeOnCompletion()
		{
			statement.closeOnCompletion();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isCloseOnCompletion()
		{
			return statement.isCloseOnCompletion();
		}

		/// <summary>Closes the wrapped statement; the wrapper forwards to closedStatement from then on.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void close()
		{
			statement.close();
			statement = closedStatement;
		}

		/// <summary>Closes the wrapped statement into the explicit cache under the key; the wrapper forwards to closedStatement from then on.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void closeWithKey(string key)
		{
			statement.closeWithKey(key);
			statement = closedStatement;
		}

		void global::System.IDisposable.Dispose()
		{
			close();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isWrapperFor(global::java.lang.Class iface)
		{
			return statement.isWrapperFor(iface);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object unwrap(global::java.lang.Class iface)
		{
			return statement.unwrap(iface);
		}
	}
}
