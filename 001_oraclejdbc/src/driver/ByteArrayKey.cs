namespace oracle.jdbc.driver
{
	/// <summary>
	/// A byte array as a key of a hash table: two keys are equal when their bytes are (a bare array would only
	/// match itself). The connection's descriptor cache keeps descriptors by their type's TOID this way.
	/// </summary>
	internal sealed class ByteArrayKey : java.lang.Object
	{
		private readonly byte[] bytes;

		private readonly int hash;

		internal ByteArrayKey(byte[] bytes)
		{
			this.bytes = bytes;
			int h = 1;
			foreach (byte b in bytes)
			{
				h = 31 * h + (sbyte)b;
			}
			hash = h;
		}

		public override bool equals(object obj)
		{
			ByteArrayKey other = obj as ByteArrayKey;
			if (other == null || other.bytes.Length != bytes.Length)
			{
				return false;
			}
			for (int i = 0; i < bytes.Length; i++)
			{
				if (other.bytes[i] != bytes[i])
				{
					return false;
				}
			}
			return true;
		}

		public override int hashCode()
		{
			return hash;
		}
	}
}
