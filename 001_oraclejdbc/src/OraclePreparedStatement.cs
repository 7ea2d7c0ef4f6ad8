namespace oracle.jdbc
{
	/// <summary>
	/// A prepared statement of the driver (SQL with ? parameters), with its additions to
	/// java.sql.PreparedStatement. Only the members called through this interface are declared.
	/// </summary>
	public partial interface OraclePreparedStatement : OracleStatement, global::java.sql.PreparedStatement
	{
		/// <summary>The object type a STRUCT parameter is bound as.</summary>
		void setStructDescriptor(int parameterIndex, global::oracle.sql.StructDescriptor descriptor);

		/// <summary>Sends the rows waiting in the Oracle-style batch; gives the rows they changed.</summary>
		int sendBatch();

		/// <summary>The rows of the Oracle-style batch (1 or more).</summary>
		void setExecuteBatch(int batchValue);
	}
}
