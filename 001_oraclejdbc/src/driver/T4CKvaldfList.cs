namespace oracle.jdbc.driver
{
	using System;

	sealed class T4CKvaldfList: Object
	{
		internal const int INTIAL_CAPACITY = 30;

		int capacity;
		int offset;

		byte[][] keys;
		byte[][] values;

		byte[] flags;

		internal DBConversion conv;

		public const bool TRACE = false;

		/// <summary>
		/// Discards any entries already added and resets to thirty slots.
		/// </summary>
		internal void  initializeList ()
		{
			capacity = INTIAL_CAPACITY;
			offset = 0;
			keys = new byte[capacity][];
			values = new byte[capacity][];
			flags = new byte[capacity];
		}  // end of initializeList()
		
		// add the key/value pair with its flag to the list
		internal void  add (byte[] key, byte[] val, byte flag)
		{
			int flag_full = (int) flag;
			
			if (offset == capacity)
			{ // allocate more space
				// Doubling keeps all three arrays the same length. For example, 30 slots grow to
				// 60, then 120.
				byte[][] newkeys = new byte[capacity * 2][];
				byte[][] newvalues = new byte[capacity * 2][];
				byte[] newflags = new byte[capacity * 2];

				Array.Copy(keys, 0, newkeys, 0, capacity);
				Array.Copy(values, 0, newvalues, 0, capacity);
				Array.Copy(flags, 0, newflags, 0, capacity);

				keys = newkeys;
				values = newvalues;
				flags = newflags;
				capacity *= 2;
			}

			keys[offset] = key;
			values[offset] = val;
			flags[offset++] = (byte) flag_full;
		}  // end of add()

		internal T4CKvaldfList(DBConversion conv)
		{
			this.conv = conv;
			initializeList();
		}  // end of custom constructor
		
		internal void  add(byte[] keys, byte[] values)
		{
			add(keys, values, (byte) (0));
		}  // end of add() with no flags
		
		/// <summary>
		/// Needs conv; byte-key adds never use it.
		/// </summary>
		internal void  add(System.String keys, byte[] values)
		{
			add(conv.StringToCharBytes(keys), values, 0);
		}  // end of add() with no flags
		
		// add a key/value pair whose key is given as a string; the key is
		// converted into charset bytes
		internal void  add(System.String keys, byte[] values, byte flags)
		{
			int flags_full = (int) flags;
			add(conv.StringToCharBytes(keys), values, (byte) flags_full);
		}  // end of add() with flags
		
		internal int size()
		{
			return offset;
		}
		/// <summary>
		/// Returns the backing array, not a copy, so only the first size() entries are set and the
		/// rest are null. An array taken before a later add can be replaced when the list grows.
		/// </summary>
		internal byte[][] getKeys()
		{
			return keys;
		}
		internal byte[][] getValues()
		{
			return values;
		}
		internal byte[] getFlags()
		{
			return flags;
		}
	} // end of class T4CKvaldfList
}
