namespace oracle.jdbc.driver
{
	/// <summary>
	/// A queue notification event of the database. So far only its hex dump of byte buffers is called (by
	/// KeywordValueLongI.toString); the event itself comes with the notification classes. The class names no
	/// base here, so the part that brings the event can give it.
	/// </summary>
	public partial class NTFAQEvent
	{
		/// <summary>
		/// The first max bytes of the buffer as hex digits, two upper-case digits per byte; "..." follows when
		/// the buffer is longer. "null" for null.
		/// </summary>
		public static string byteBufferToHexString(byte[] buffer, int max)
		{
			if (buffer == null)
			{
				return "null";
			}
			int count = global::System.Math.Min(buffer.Length, max);
			global::System.Text.StringBuilder text = new global::System.Text.StringBuilder(count * 2 + 3);
			for (int i = 0; i < count; i++)
			{
				text.Append(buffer[i].ToString("X2"));
			}
			if (count < buffer.Length)
			{
				text.Append("...");
			}
			return text.ToString();
		}
	}
}
