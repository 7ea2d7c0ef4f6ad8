namespace oracle.jdbc.driver
{
	/// <summary>
	/// The stream of a LONG or LONG RAW column of an OCI (T2C) statement, as T2CDriverExtension makes
	/// it; it reads the column through the native client library.
	/// </summary>
	internal partial class T2CInputStream : OracleInputStream
	{
		internal T2CInputStream(OracleStatement statement, int index, Accessor accessor)
			: base(statement, index, accessor)
		{
		}

		/// <summary>The next byte of the column, as the native library gives it (native).</summary>
		public override int read()
		{
			throw new global::java.lang.UnsatisfiedLinkError("oracle.jdbc.driver.T2CInputStream.t2cGetBytes");
		}
	}
}
