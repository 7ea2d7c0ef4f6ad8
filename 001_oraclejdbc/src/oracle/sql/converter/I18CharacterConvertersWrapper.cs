/*
 * Implements JdbcCharacterConverters around an object kept in wrapper. However, every conversion,
 * mapping and lookup method throws NoClassDefFoundError naming
 * oracle.i18n.text.converter.CharacterConverter, and none of them uses wrapper. Only the
 * constructor, which stores its argument, and getConnectionDuringExceptionHandling, which returns
 * null, finish normally. NoClassDefFoundError is a Java Error, not an SQLException. A caller that
 * catches only SQLException around toUnicodeString, toOracleString or toUnicodeChars will
 * therefore not catch it.
 */
namespace oracle.sql.converter
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"oracle.sql.converter.JdbcCharacterConverters"
	})]
	public class I18CharacterConvertersWrapper : global::java.lang.Object, global::oracle.sql.converter.JdbcCharacterConverters
	{
		// Stores cc as given, with no null check. No method of this class reads the field back.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public I18CharacterConvertersWrapper(object cc)
		{
			this.wrapper = cc;
		}

		public virtual int getGroupId()
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		public virtual int getOracleId()
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		public virtual char[] getLeadingCodes()
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public virtual string toUnicodeString(byte[] barr, int i1, int i2)
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		// Has no Throws attribute, unlike toUnicodeString above, yet fails with the same Error.
		public virtual string toUnicodeStringWithReplacement(byte[] barr, int i1, int i2)
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public virtual byte[] toOracleString(string str)
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		public virtual byte[] toOracleStringWithReplacement(string str)
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		public virtual void buildUnicodeToOracleMapping()
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		// Adds nothing to the vector passed in; the Error is thrown before the vector is touched.
		public virtual void extractCodepoints(global::java.util.Vector v)
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		public virtual void extractExtraMappings(global::java.util.Vector v)
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		public virtual bool hasExtraMappings()
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		public virtual char getOraChar1ByteRep()
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		public virtual char getOraChar2ByteRep()
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		public virtual int getUCS2CharRep()
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public virtual int toUnicodeChars(byte[] barr, int i1, char[] charr, int i2, int i3)
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.converter.CharacterConverter");
		}

		// Always returns null, so a caller that wants a connection for error reporting gets none
		// from this class.
		protected internal virtual global::oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			return (global::oracle.jdbc.@internal.OracleConnection)null;
		}

		// A compile-time false constant; nothing in this class reads it.
		public const bool TRACE = false;

		// Holds the object given to the constructor. It is internal, so other types in the
		// assembly can reach it.
		internal object wrapper;
	}
}
