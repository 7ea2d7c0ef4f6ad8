namespace oracle.jdbc.rowset
{
	/// <summary>
	/// A CLOB value held in memory, as a disconnected row set keeps it: the characters are copied
	/// in when it is made (from a reader or from another CLOB), so it needs no connection.
	/// Positions are numbered from 1.
	/// </summary>
	public partial class OracleSerialClob : global::java.lang.Object, global::java.sql.Clob, global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface
	{
		private readonly global::System.Text.StringBuilder buf = new global::System.Text.StringBuilder();

		/// <summary>The characters of the reader, up to its end.</summary>
		public OracleSerialClob(global::java.io.Reader reader) : this(reader, long.MaxValue)
		{
		}

		/// <summary>The first length characters of the reader (fewer if it ends before).</summary>
		public OracleSerialClob(global::java.io.Reader reader, long length)
		{
			char[] chunk = new char[4096];
			while (length > 0)
			{
				int read = reader.read(chunk, 0, (int)global::System.Math.Min(chunk.Length, length));
				if (read < 0)
				{
					break;
				}
				this.buf.Append(chunk, 0, read);
				length -= read;
			}
		}

		/// <summary>A copy of the characters of the CLOB.</summary>
		public OracleSerialClob(global::java.sql.Clob clob) : this(clob.getCharacterStream())
		{
		}

		public virtual global::java.io.Reader getCharacterStream()
		{
			return new global::java.io.StringReader(this.buf.ToString());
		}

		/// <summary>
		/// A stream whose bytes go in as characters (one ASCII byte each) from position pos on,
		/// over the characters there and past the end.
		/// </summary>
		public virtual global::java.io.OutputStream setAsciiStream(long pos)
		{
			return new AsciiStream(this, this.checkPosition(pos));
		}

		/// <summary>A writer whose characters go in from position pos on, over the characters there and past the end.</summary>
		public virtual global::java.io.Writer setCharacterStream(long pos)
		{
			return new CharacterWriter(this, this.checkPosition(pos));
		}

		/// <summary>The characters, as the row set's getString gives a CLOB column.</summary>
		public override string toString()
		{
			return this.buf.ToString();
		}

		// A position from 1 up to one past the last character (error 68 else), as an offset.
		private int checkPosition(long pos)
		{
			if (pos < 1 || pos > this.buf.Length + 1)
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException((global::oracle.jdbc.@internal.OracleConnection)null, 68, "position " + pos);
				ex.fillInStackTrace();
				throw ex;
			}
			return (int)(pos - 1);
		}

		private void put(int offset, char c)
		{
			lock (this.buf)
			{
				if (offset < this.buf.Length)
				{
					this.buf[offset] = c;
				}
				else
				{
					this.buf.Append(c);
				}
			}
		}

		private sealed class AsciiStream : global::java.io.OutputStream
		{
			private readonly OracleSerialClob clob;

			private int offset;

			internal AsciiStream(OracleSerialClob clob, int offset)
			{
				this.clob = clob;
				this.offset = offset;
			}

			public override void write(int b)
			{
				this.clob.put(this.offset++, (char)(b & 0xff));
			}
		}

		private sealed class CharacterWriter : global::java.io.Writer
		{
			private readonly OracleSerialClob clob;

			private int offset;

			internal CharacterWriter(OracleSerialClob clob, int offset)
			{
				this.clob = clob;
				this.offset = offset;
			}

			public override void write(char[] cbuf, int off, int len)
			{
				for (int i = 0; i < len; i++)
				{
					this.clob.put(this.offset++, cbuf[off + i]);
				}
			}

			public override void close()
			{
			}
		}
	}
}
