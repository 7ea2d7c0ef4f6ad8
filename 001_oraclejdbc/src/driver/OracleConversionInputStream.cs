namespace oracle.jdbc.driver
{
	/// <summary>
	/// The text of a byte stream converted to the connection's database character set, as a java.io.InputStream:
	/// the bytes are text in the character set whose id is csid (oracle.sql.CharacterSet; DEFAULT_CHARSET, -1, for
	/// the database character set itself). The bytes are read and converted at the first read; characters the
	/// database character set lacks become its replacement character.
	/// </summary>
	internal sealed class OracleConversionInputStream : global::java.io.InputStream
	{
		private readonly DBConversion conversion;

		private readonly global::java.io.InputStream input;

		private readonly int csid;

		private byte[] converted;

		private int position;

		private bool closed;

		internal OracleConversionInputStream(DBConversion conversion, global::java.io.InputStream input, int csid)
		{
			this.conversion = conversion;
			this.input = input;
			this.csid = csid;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public override int read()
		{
			if (closed)
			{
				throw new global::java.io.IOException("Stream closed");
			}
			if (converted == null)
			{
				converted = conversion.StringToCharBytes(decode(conversion, input, csid));
			}
			return position < converted.Length ? converted[position++] : -1;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public override void close()
		{
			closed = true;
			input.close();
		}

		/// <summary>The whole stream's bytes as text of the character set csid (DEFAULT_CHARSET: the database's).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal static string decode(DBConversion conversion, global::java.io.InputStream input, int csid)
		{
			global::System.IO.MemoryStream bytes = new global::System.IO.MemoryStream();
			byte[] chunk = new byte[8192];
			int count;
			while ((count = input.read(chunk, 0, chunk.Length)) > 0)
			{
				bytes.Write(chunk, 0, count);
			}
			int id = csid == global::oracle.sql.CharacterSet.DEFAULT_CHARSET ? conversion.serverCharSetId : csid;
			byte[] data = bytes.ToArray();
			return global::oracle.sql.CharacterSet.make(id).toStringWithReplacement(data, 0, data.Length);
		}
	}
}
