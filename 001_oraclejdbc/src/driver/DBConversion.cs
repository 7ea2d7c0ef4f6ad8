namespace oracle.jdbc.driver
{
	/// <summary>
	/// The character conversion of a connection: text to the bytes of the server's database character set and
	/// back (oracle.sql.CharacterSet of the set's id), and the same for the national character set.
	/// </summary>
	public class DBConversion : java.lang.Object
	{
		/// <summary>The id of the server's database character set.</summary>
		internal readonly short serverCharSetId;

		/// <summary>The id of the server's national character set.</summary>
		internal readonly short serverNCharSetId;

		private readonly global::oracle.sql.CharacterSet serverCharSet;

		internal DBConversion(short serverCharSetId, short serverNCharSetId)
		{
			this.serverCharSetId = serverCharSetId;
			this.serverNCharSetId = serverNCharSetId;
			serverCharSet = global::oracle.sql.CharacterSet.make(serverCharSetId);
		}

		/// <summary>
		/// The text in the server's character set (null for null); characters the set lacks become its
		/// replacement character.
		/// </summary>
		public virtual byte[] StringToCharBytes(string str)
		{
			return str == null ? null : serverCharSet.convertWithReplacement(str);
		}

		/// <summary>
		/// The first length bytes as text of the server's character set; bytes not valid in the set raise
		/// error 55.
		/// </summary>
		public virtual string CharBytesToString(byte[] bytes, int length)
		{
			return serverCharSet.toString(bytes, 0, length);
		}
	}
}
