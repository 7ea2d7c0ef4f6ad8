namespace oracle.jdbc.driver
{
	/// <summary>
	/// The text of a byte stream as a java.io.Reader: the bytes are text in the character set whose id is csid
	/// (oracle.sql.CharacterSet; DEFAULT_CHARSET, -1, for the connection's database character set). The bytes are
	/// read and decoded at the first read; bytes not valid in the set become its replacement character.
	/// </summary>
	internal sealed class OracleConversionReader : global::java.io.Reader
	{
		private readonly DBConversion conversion;

		private readonly global::java.io.InputStream input;

		private readonly int csid;

		private string text;

		private int position;

		private bool closed;

		internal OracleConversionReader(DBConversion conversion, global::java.io.InputStream input, int csid)
		{
			this.conversion = conversion;
			this.input = input;
			this.csid = csid;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public override int read(char[] cbuf, int off, int len)
		{
			if (closed)
			{
				throw new global::java.io.IOException("Stream closed");
			}
			if (text == null)
			{
				text = OracleConversionInputStream.decode(conversion, input, csid);
			}
			if (len == 0)
			{
				return 0;
			}
			if (position >= text.Length)
			{
				return -1;
			}
			int count = global::System.Math.Min(len, text.Length - position);
			text.CopyTo(position, cbuf, off, count);
			position += count;
			return count;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public override void close()
		{
			closed = true;
			input.close();
		}
	}
}
