namespace oracle.jdbc.driver
{
	/// <summary>
	/// A callable statement handed to the user in place of the driver's own (see OracleStatementWrapper).
	/// The first commit's IKVM.Oracle.cs, which is not in the build yet, holds the full class, with every call of
	/// the callable-statement interfaces; this one stands for it with the members those interfaces declare here.
	/// Remove this file when IKVM.Oracle.cs comes into the build.
	/// </summary>
	internal sealed class OracleCallableStatementWrapper : OraclePreparedStatementWrapper, global::oracle.jdbc.@internal.OracleCallableStatement
	{
		/// <summary>The statement the calls of the callable-statement interfaces go to.</summary>
		internal global::oracle.jdbc.@internal.OracleCallableStatement callableStatement;

		internal OracleCallableStatementWrapper(global::oracle.jdbc.OracleCallableStatement wrapped) : base(wrapped)
		{
			callableStatement = (global::oracle.jdbc.@internal.OracleCallableStatement)(object)wrapped;
		}

		static OracleCallableStatementWrapper()
		{
			OraclePreparedStatementWrapper.tg();
		}

		/// <summary>Closes the wrapped statement into the explicit cache under the key; every field then names closedStatement.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void closeWithKey(string key)
		{
			base.closeWithKey(key);
			callableStatement = closedStatement;
		}
	}
}
