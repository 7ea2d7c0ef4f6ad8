/*
 * Provides the shared base for converters between Oracle character-set byte strings and .NET
 * strings; subclasses supply the actual conversions and mapping tables. getInstance is the entry
 * point. It turns a numeric character-set id into a hex key and looks for a cached converter in
 * one static store shared by every caller. On a miss it loads the converter from an archive
 * resource, has it build its Unicode-to-Oracle mapping, and caches it. storeMappingRange is a
 * helper a subclass can call while building mappings. For each byte prefix it records the smallest
 * and largest byte that follows it.
 */
namespace oracle.sql.converter
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "oracle.sql.converter.JdbcCharacterConverters", "java.io.Serializable" })]
	[global::System.Serializable]
	public abstract class CharacterConverterJDBC : global::java.lang.Object, global::oracle.sql.converter.JdbcCharacterConverters, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract void buildUnicodeToOracleMapping();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract string toUnicodeString(byte[] bytes, int offset, int len);
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract string toUnicodeStringWithReplacement(byte[] bytes, int offset, int len);
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract int toUnicodeChars(byte[] bytes, int offset, char[] unicodes, int start, int len);
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract byte[] toOracleString(string str);
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract byte[] toOracleStringWithReplacement(string str);
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract void extractCodepoints(global::java.util.Vector vuni);
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract void extractExtraMappings(global::java.util.Vector vExtraUniCode);
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract bool hasExtraMappings();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract char getOraChar1ByteRep();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract char getOraChar2ByteRep();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.HideFromReflectionAttribute]
		public abstract int getUCS2CharRep();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		protected internal static void ReservedHook()
		{
		}
		
		internal const long serialVersionUID = 5948085171100875165L;
		
		// Joined in getInstance with the zero-padded hex id and a ".glb" suffix to name the
		// archive resource holding a converter.
		internal const string CONVERTERNAMEPREFIX = "converter_xcharset/lx2";
		internal const string CONVERTERIDPREFIX = "0000";
		// Masks and shift counts for picking single bytes out of packed int values.
		internal const int HIBYTEMASK = 65280;
		internal const int LOWBYTEMASK = 255;
		internal const int STORE_INCREMENT = 10;
		internal const int INVALID_ORA_CHAR = -1;
		
		internal const int FIRSTBSHIFT = 24;
		internal const int SECONDBSHIFT = 16;
		internal const int THIRDBSHIFT = 8;
		
		internal const int UB2MASK = 65535;
		internal const int UB4MASK = 65535;
		
		// Cache of loaded converters keyed by the lowercase hex string of the id, created once in
		// the static constructor and shared by all threads; getInstance reads and writes it only
		// while holding its lock.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		internal static global::java.util.HashMap m_converterStore;
		
		public int m_groupId = 0;
		public int m_oracleId = 0;
		public int[][] extraUnicodeToOracleMapping = null;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 3, 232, 94 })]
		public CharacterConverterJDBC() 
		{
			this.extraUnicodeToOracleMapping = null;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int getGroupId()
		{
			return m_groupId;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int getOracleId()
		{
			return m_oracleId;
		}
		
		// Base default with no leading codes; being virtual, a subclass may return its own.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual char[] getLeadingCodes()
		{
			return null;
		}
		
		// Returns the cached converter for id i, loading and caching it on first use, or null if
		// the archive has no object under the derived name.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 74, 98, 98, 98, 135, 140, 145, 131, 205, 191, 21, 135, 191, 9, 131, 170, 102, 141, 111 })]
		public static global::oracle.sql.converter.JdbcCharacterConverters getInstance(int i) 
		{
			string var_code = global::java.lang.Integer.toHexString(i);
			
			// The whole lookup, load and insert runs under one lock, so two threads asking for the
			// same id cannot load it twice or see each other's half-built converter.
			lock (m_converterStore)
			{
				global::oracle.sql.converter.CharacterConverterJDBC converter = (global::oracle.sql.converter.CharacterConverterJDBC)m_converterStore.get(var_code);
				
				if (converter != null)
				{
					return converter;
				}
				
				// Left-pads the hex code with zeros to four digits, e.g. i = 31 gives "1f",
				// Substring(0, 2) gives "00", and the name becomes "converter_xcharset/lx2001f".
				// An id needing more than four hex digits makes the Substring length negative, so
				// it throws instead.
				string var_class = CONVERTERNAMEPREFIX + CONVERTERIDPREFIX.Substring(0, 4 - var_code.Length) + var_code;
				global::oracle.sql.converter.ConverterArchive cg = new global::oracle.sql.converter.ConverterArchive();
				
				converter = (global::oracle.sql.converter.CharacterConverterJDBC)cg.readObj(var_class + ".glb");
				
				// A failed load is not cached, so a later call for the same id tries the archive
				// again.
				if (converter == null)
				{
					return null;
				}
				
				// The mapping is built before the converter is put in the store, so nothing
				// fetched from the cache lacks it.
				converter.buildUnicodeToOracleMapping();
				m_converterStore.put(var_code, converter);
				return converter;
			}
		}
		
		// Splits a packed 32-bit mapping into four bytes and widens {min, max} char ranges held in
		// two tables: h2, keyed by the top three bytes, tracks the range of the fourth byte; for
		// some mappings h1 also gets prefix ranges.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 120, 107, 107, 106, 104, 104, 113, 208, 203, 148, 132, 244, 70, 145, 102, 200, 141, 166, 141, 198, 171, 148, 132, 244, 70, 145, 102, 200, 141, 166, 141, 198, 203, 148, 132, 244, 
		70, 145, 102, 200, 141, 166, 141, 198, 107 })]
		protected internal virtual void storeMappingRange(int mapping, global::java.util.Hashtable h1, global::java.util.Hashtable h2) 
		{
			int byte1 = mapping >> 24 & 0xff;
			int byte2 = mapping >> 16 & 0xff;
			int byte3 = mapping >> 8 & 0xff;
			int byte4 = mapping & 0xff;
			global::java.lang.Integer byte1key = global::java.lang.Integer.valueOf(byte1);
			global::java.lang.Integer byte2key = global::java.lang.Integer.valueOf(mapping >> 16 & 65535);
			global::java.lang.Integer byte3key = global::java.lang.Integer.valueOf(mapping >> 8 & 16777215);
			char[] ranges;
			
			// Only when the top six bits of the mapping equal 54 are the prefix ranges in h1
			// updated, one keyed by the first byte for the second byte and one keyed by the top
			// two bytes for the third; other mappings touch only h2.
			if ((mapping >> 26 & 0x3f) == 54)
			{
				ranges = (char[])h1.get(byte1key);
				
				if (ranges == null)
				{
					// {255, 0} marks an empty range, since min > max cannot arise once a value is
					// stored; the first value then sets both ends.
					ranges = new char[]{(char)255, (char)0};
				}
				
				if (ranges[0] == 255 && ranges[1] == 0)
				{
					ranges[0] = (char)byte2;
					ranges[1] = (char)byte2;
				}
				else
				{
					if (byte2 < (ranges[0] & 65535))
					{
						ranges[0] = (char)byte2;
					}
					
					if (byte2 > (ranges[1] & 65535))
					{
						ranges[1] = (char)byte2;
					}
				}
				
				h1.put(byte1key, ranges);
				ranges = (char[])h1.get(byte2key);
				
				if (ranges == null)
				{
					ranges = new char[]{(char)255, (char)0};
				}
				
				if (ranges[0] == 255 && ranges[1] == 0)
				{
					ranges[0] = (char)byte3;
					ranges[1] = (char)byte3;
				}
				else
				{
					if (byte3 < (ranges[0] & 65535))
					{
						ranges[0] = (char)byte3;
					}
					
					if (byte3 > (ranges[1] & 65535))
					{
						ranges[1] = (char)byte3;
					}
				}
				
				h1.put(byte2key, ranges);
			}
			
			// For example, mapping 0x00414243 uses key 0x004142 and byte 0x43; a stored range
			// {0x40, 0x41} becomes {0x40, 0x43}, and a missing one becomes {0x43, 0x43}.
			ranges = (char[])h2.get(byte3key);
			
			if (ranges == null)
			{
				ranges = new char[]{(char)255, (char)0};
			}
			
			if (ranges[0] == 255 && ranges[1] == 0)
			{
				ranges[0] = (char)byte4;
				ranges[1] = (char)byte4;
			}
			else
			{
				if (byte4 < (ranges[0] & 65535))
				{
					ranges[0] = (char)byte4;
				}
				
				if (byte4 > (ranges[1] & 65535))
				{
					ranges[1] = (char)byte4;
				}
			}
			
			// Put back after updating, so an entry that did not exist yet is stored; an existing
			// array is already changed in place.
			h2.put(byte3key, ranges);
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(74)]
		static CharacterConverterJDBC() 
		{
			global::oracle.sql.converter.CharacterConverterJDBC.m_converterStore = new global::java.util.HashMap();
		}
		
		// Lets a converter be passed where the runtime's Serializable wrapper type is expected, by
		// storing the reference in the wrapper.
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public static implicit operator global::java.io.Serializable(CharacterConverterJDBC value)
		{
			global::java.io.Serializable __dummy;
			__dummy.__ref419d09ce27d40ccf8a2fb2a7 = value;
			return __dummy;
		}
		
		// Serialization writes the object's state through the runtime's Java-style serializer; the
		// protected constructor below reads it back the same way.
		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected CharacterConverterJDBC(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
