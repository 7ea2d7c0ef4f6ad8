namespace oracle.jdbc.driver
{
	/// <summary>
	/// The bytes of a BLOB or a BFILE as a java.io.InputStream: read from the server chunkSize bytes at a time
	/// through the LOB (BLOB.getBytes, BFILE.getBytes, which go to the LOB's connection), from a 1-based position,
	/// up to an optional number of bytes. A failure of the read raises java.io.IOException with the SQLException as
	/// its cause; reading a closed stream raises java.io.IOException.
	/// </summary>
	internal sealed class OracleBlobInputStream : global::java.io.InputStream
	{
		private readonly global::oracle.sql.BLOB blob;

		private readonly global::oracle.sql.BFILE bfile;

		private readonly int chunkSize;

		private readonly byte[] buffer;

		// The 1-based position of the next chunk to read.
		private long nextPosition;

		// The bytes the stream may still give; -1 without a limit.
		private long remaining;

		private int bufferOffset;

		private int bufferCount;

		private bool endOfStream;

		private bool closed;

		/// <summary>The BLOB's bytes from its start.</summary>
		internal OracleBlobInputStream(global::oracle.sql.BLOB blob, int chunkSize) : this(blob, null, chunkSize, 1L, -1L)
		{
		}

		/// <summary>The BLOB's bytes from the 1-based position.</summary>
		internal OracleBlobInputStream(global::oracle.sql.BLOB blob, int chunkSize, long position) : this(blob, null, chunkSize, position, -1L)
		{
		}

		/// <summary>length bytes of the BLOB (fewer at its end) from the 1-based position.</summary>
		internal OracleBlobInputStream(global::oracle.sql.BLOB blob, int chunkSize, long position, long length) : this(blob, null, chunkSize, position, length)
		{
		}

		/// <summary>The file's bytes from its start.</summary>
		internal OracleBlobInputStream(global::oracle.sql.BFILE bfile, int chunkSize) : this(null, bfile, chunkSize, 1L, -1L)
		{
		}

		/// <summary>The first len bytes of the file (fewer when it is shorter).</summary>
		internal OracleBlobInputStream(global::oracle.sql.BFILE bfile, int chunkSize, long len) : this(null, bfile, chunkSize, 1L, len)
		{
		}

		private OracleBlobInputStream(global::oracle.sql.BLOB blob, global::oracle.sql.BFILE bfile, int chunkSize, long position, long limit)
		{
			this.blob = blob;
			this.bfile = bfile;
			this.chunkSize = chunkSize;
			buffer = new byte[global::System.Math.Max(chunkSize, 0)];
			nextPosition = position;
			remaining = limit;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public override int read()
		{
			if (!fill())
			{
				return -1;
			}
			return buffer[bufferOffset++];
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public override int read(byte[] b, int off, int len)
		{
			if (b == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			if (off < 0 || len < 0 || len > b.Length - off)
			{
				throw new global::java.lang.IndexOutOfBoundsException();
			}
			if (len == 0)
			{
				ensureOpen();
				return 0;
			}
			int total = 0;
			while (total < len && fill())
			{
				int count = global::System.Math.Min(len - total, bufferCount - bufferOffset);
				global::System.Array.Copy(buffer, bufferOffset, b, off + total, count);
				bufferOffset += count;
				total += count;
			}
			return total == 0 ? -1 : total;
		}

		public override void close()
		{
			closed = true;
		}

		private void ensureOpen()
		{
			if (closed)
			{
				throw new global::java.io.IOException("Stream closed");
			}
		}

		// Makes sure the buffer holds unread bytes; false at the end of the stream.
		private bool fill()
		{
			ensureOpen();
			if (bufferOffset < bufferCount)
			{
				return true;
			}
			if (endOfStream || remaining == 0L)
			{
				return false;
			}
			int want = remaining < 0L ? buffer.Length : (int)global::System.Math.Min(buffer.Length, remaining);
			int count;
			try
			{
				count = blob != null ? blob.getBytes(nextPosition, want, buffer) : bfile.getBytes(nextPosition, want, buffer);
			}
			catch (global::java.sql.SQLException ex)
			{
				throw new global::java.io.IOException(ex.getMessage(), ex);
			}
			if (count <= 0)
			{
				endOfStream = true;
				return false;
			}
			bufferOffset = 0;
			bufferCount = count;
			nextPosition += count;
			if (remaining > 0L)
			{
				remaining -= count;
			}
			return true;
		}
	}
}
