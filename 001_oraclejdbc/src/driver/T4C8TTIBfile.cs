namespace oracle.jdbc.driver
{
	/// <summary>
	/// The LOB operations call on a BFILE, a file on the server that a locator names (layout and operation codes in
	/// T4C8TTILob): the shared length, read, open, close and is-open, and whether the file exists.
	/// </summary>
	internal sealed class T4C8TTIBfile : T4C8TTILob
	{
		internal T4C8TTIBfile(T4CConnection connection) : base(connection)
		{
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal bool doesExist(byte[] locator)
		{
			call(OP_FILE_EXISTS, locator, 0L, 0L, 0, false, null, 0, 0);
			return replyFlag;
		}
	}
}
