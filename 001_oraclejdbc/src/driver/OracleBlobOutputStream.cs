namespace oracle.jdbc.driver
{
	/// <summary>
	/// Writes to a BLOB as a java.io.OutputStream: the bytes collect in a buffer of chunkSize bytes, which is written
	/// to the server (BLOB.putBytes, through the BLOB's connection) when full, on flush and on close, at the 1-based
	/// position where the stream stands. A failure of the write raises java.io.IOException with the SQLException as
	/// its cause; writing to a closed stream raises java.io.IOException.
	/// </summary>
	internal sealed class OracleBlobOutputStream : global::java.io.OutputStream
	{
		private readonly global::oracle.sql.BLOB blob;

		private readonly byte[] buffer;

		private int count;

		// The 1-based position where the buffer's bytes go.
		private long position;

		private bool closed;

		/// <summary>Writes from the BLOB's start.</summary>
		internal OracleBlobOutputStream(global::oracle.sql.BLOB blob, int chunkSize) : this(blob, chunkSize, 1L)
		{
		}

		/// <summary>Writes from the 1-based position.</summary>
		internal OracleBlobOutputStream(global::oracle.sql.BLOB blob, int chunkSize, long position)
		{
			this.blob = blob;
			buffer = new byte[global::System.Math.Max(chunkSize, 1)];
			this.position = position;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public override void write(int b)
		{
			ensureOpen();
			if (count == buffer.Length)
			{
				flushBuffer();
			}
			buffer[count++] = (byte)b;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public override void write(byte[] b, int off, int len)
		{
			if (b == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			if (off < 0 || len < 0 || len > b.Length - off)
			{
				throw new global::java.lang.IndexOutOfBoundsException();
			}
			ensureOpen();
			while (len > 0)
			{
				if (count == buffer.Length)
				{
					flushBuffer();
				}
				int part = global::System.Math.Min(len, buffer.Length - count);
				global::System.Array.Copy(b, off, buffer, count, part);
				count += part;
				off += part;
				len -= part;
			}
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public override void flush()
		{
			ensureOpen();
			flushBuffer();
		}

		/// <summary>Writes what the buffer holds and closes the stream; closing again does nothing.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public override void close()
		{
			if (closed)
			{
				return;
			}
			try
			{
				flushBuffer();
			}
			finally
			{
				closed = true;
			}
		}

		private void ensureOpen()
		{
			if (closed)
			{
				throw new global::java.io.IOException("Stream closed");
			}
		}

		private void flushBuffer()
		{
			if (count == 0)
			{
				return;
			}
			int written;
			try
			{
				written = blob.putBytes(position, buffer, 0, count);
			}
			catch (global::java.sql.SQLException ex)
			{
				throw new global::java.io.IOException(ex.getMessage(), ex);
			}
			position += written;
			count = 0;
		}
	}
}
