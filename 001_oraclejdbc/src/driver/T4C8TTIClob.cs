namespace oracle.jdbc.driver
{
	/// <summary>
	/// The LOB operations call on a CLOB (layout and operation codes in T4C8TTILob): lengths and amounts count
	/// characters; the characters read come as bytes of the server's character set.
	/// </summary>
	internal sealed class T4C8TTIClob : T4C8TTILob
	{
		internal T4C8TTIClob(T4CConnection connection) : base(connection)
		{
		}

		/// <summary>
		/// Reads up to length characters from the 1-based offset into buffer from bufferOffset; returns the number
		/// of characters stored.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal long read(byte[] locator, long offset, long length, char[] buffer, int bufferOffset)
		{
			call(OP_READ, locator, offset, length, 0, false, null, 0, 0);
			string text = meg.conv.CharBytesToString(replyData, replyData.Length);
			int count = (int)global::System.Math.Min(global::System.Math.Min((long)text.Length, length), (long)(buffer.Length - bufferOffset));
			text.CopyTo(0, buffer, bufferOffset, count);
			return count;
		}
	}
}
