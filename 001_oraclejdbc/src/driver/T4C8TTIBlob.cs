namespace oracle.jdbc.driver
{
	/// <summary>
	/// The LOB operations call on a BLOB (layout and operation codes in T4C8TTILob): besides the shared length,
	/// read, open, close and is-open, it writes, trims, tells the chunk size, and creates and frees temporary BLOBs.
	/// </summary>
	internal sealed class T4C8TTIBlob : T4C8TTILob
	{
		internal T4C8TTIBlob(T4CConnection connection) : base(connection)
		{
		}

		/// <summary>Writes length bytes of bytes, from bytesOffset, at the 1-based offset; returns the amount written.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal long write(byte[] locator, long offset, byte[] bytes, int bytesOffset, int length)
		{
			call(OP_WRITE, locator, offset, length, 0, false, bytes, bytesOffset, length);
			return replyAmount;
		}

		/// <summary>Cuts the BLOB to newLength bytes.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal void trim(byte[] locator, long newLength)
		{
			call(OP_TRIM, locator, 0L, newLength, 0, false, null, 0, 0);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal long getChunkSize(byte[] locator)
		{
			call(OP_GET_CHUNK_SIZE, locator, 0L, 0L, 0, false, null, 0, 0);
			return replyAmount;
		}

		/// <summary>
		/// A new temporary BLOB of the given duration, cached or not, on the connection: the BLOB of the locator
		/// the server returns, bound to the connection.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal object createTemporaryLob(T4CConnection connection, bool cache, int duration)
		{
			call(OP_CREATE_TEMPORARY, null, 0L, 0L, duration, cache, null, 0, 0);
			global::oracle.sql.BLOB blob = new global::oracle.sql.BLOB(replyLocator);
			blob.setPhysicalConnectionOf(connection);
			return blob;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal void freeTemporaryLob(byte[] locator)
		{
			call(OP_FREE_TEMPORARY, locator, 0L, 0L, 0, false, null, 0, 0);
		}
	}
}
