namespace oracle.jdbc
{
	/// <summary>
	/// A statement of the driver, with its additions to java.sql.Statement. Only the members called through this
	/// interface are declared; the implementing classes hold the rest.
	/// </summary>
	public partial interface OracleStatement : global::java.sql.Statement
	{
		/// <summary>
		/// Closes the statement into the connection's explicit statement cache under the key, where
		/// prepareStatementWithKey finds it again.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void closeWithKey(string key);

		/// <summary>
		/// The checksum of the data the statement has read so far (a CRC-64 carried over the rows' column bytes); 0
		/// when none was taken. The replay layer compares a replayed query's checksum with the recorded one.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		long getChecksum();
	}
}
