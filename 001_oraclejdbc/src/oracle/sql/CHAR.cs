/*
 * Holds a character value as raw bytes plus a character set, and turns it into strings and into
 * numeric, date, time and stream forms. Constructors store the value through setValue, which picks
 * the character set (falling back to the default), records its id and stores the bytes as shared
 * bytes. Text comes from decoding those bytes with the set. Numeric and date conversions trim that
 * text and parse it, and the numeric ones turn parse failures into SQL exceptions through
 * DatabaseError.
 */
using System;
using System.Runtime.Serialization;
using oracle.jdbc.driver;

namespace oracle.sql
{
	[Serializable]
	public class CHAR : Datum
	{
		internal const long serialVersionUID = 5559010489982176244L;

		/// <summary>
		/// Shared fallback set, built by the static constructor; used when a null set is passed or
		/// when the stored id matches it.
		/// </summary>
		internal static CharacterSet defaultCharSet;

		private CharacterSet charSet;

		private int charSetId;

		private static byte[] empty;

		public const bool TRACE = false;

		public static CharacterSet DEFAULT_CHARSET
		{
			get
			{
				return defaultCharSet;
			}
		}

		public static void InitializeStatics()
		{
		}

		public CHAR(byte[] barr, CharacterSet cs)
		{
			setValue(barr, cs);
		}

		public virtual int oracleId()
		{
			return charSetId;
		}

		public virtual CharacterSet getCharacterSet()
		{
			// The parameterless constructor does not call setValue, so the set can still be null
			// here and is resolved on first use.
			if (charSet == null)
			{
				// An id of 0 is treated like -1, and -1 reuses the default set whenever one
				// exists.
				if (charSetId == 0)
				{
					charSetId = -1;
				}
				if (CHAR.defaultCharSet != null && (charSetId == -1 || charSetId == CHAR.defaultCharSet.getOracleId()))
				{
					charSet = CHAR.defaultCharSet;
				}
				else
				{
					charSet = CharacterSet.make(charSetId);
				}
			}
			return charSet;
		}

		public virtual string getString()
		{
			// Decodes only getLength() bytes from offset 0, while getStringWithReplacement decodes
			// the whole shared array.
			return getCharacterSet().toString(shareBytes(), 0, (int)getLength());
		}

		public CHAR(byte[] barr, int i1, int i2, CharacterSet cs)
		{
			// Copies i2 bytes starting at i1 so the value does not share the caller's array;
			// Array.Copy throws if that range runs past barr.
			byte[] dst = new byte[i2];
			Array.Copy(barr, i1, dst, 0, i2);
			setValue(dst, cs);
		}

		public CHAR(object obj, CharacterSet cs)
			: this(obj.ToString(), cs)
		{
		}

		public CHAR(string str, CharacterSet cs)
		{
			if (cs == null)
			{
				cs = CHAR.defaultCharSet;
			}
			setValue(cs.convertWithReplacement(str), cs);
		}

		public CHAR(string str, CharacterSet cs, int i)
			: this(str, cs)
		{
			// Pads with byte 32 up to length i: if "AB" encodes to 2 bytes and i is 5, three
			// spaces follow. A longer value is kept whole.
			byte[] value = shareBytes();
			if (value.Length < i)
			{
				byte[] dst = new byte[i];
				Array.Copy(value, 0, dst, 0, value.Length);
				for (int k = value.Length; k < i; k++)
				{
					dst[k] = 32;
				}
				setShareBytes(dst);
			}
		}

		public virtual string getStringWithReplacement()
		{
			byte[] bytes = shareBytes();
			return getCharacterSet().toStringWithReplacement(bytes, 0, bytes.Length);
		}

		public override string stringValue()
		{
			return toString();
		}

		public override string toString()
		{
			return getStringWithReplacement();
		}

		internal virtual void setValue(byte[] a, CharacterSet b)
		{
			// Nulls are replaced here, so later calls never see a null set or a null byte array.
			charSet = (b != null) ? b : CHAR.defaultCharSet;
			charSetId = charSet.getOracleId();
			setShareBytes((a != null) ? a : CHAR.empty);
		}

		protected internal virtual oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			return null;
		}

		public override long longValue()
		{
			long result;
			try
			{
				// Trimming lets " 42 " parse to 42; text that is not a number becomes an SQL
				// exception.
				result = java.lang.Long.parseLong(java.lang.String.instancehelper_trim(stringValue()));
			}
			catch (java.lang.NumberFormatException)
			{
				throw DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 59);
			}
			return result;
		}

		protected internal CHAR()
		{
		}

		public override bool equals(object obj)
		{
			// Same bytes under different character sets compare unequal.
			return obj is CHAR && getCharacterSet().equals(((CHAR)obj).getCharacterSet()) && base.equals(obj);
		}

		public override object toJdbc()
		{
			return stringValue();
		}

		public override bool isConvertibleTo(java.lang.Class c)
		{
			string name = c.getName();
			// Types are matched by fully qualified name; only these eight names report true.
			return name == "java.lang.String"
				|| name == "java.lang.Long"
				|| name == "java.math.BigDecimal"
				|| name == "java.io.InputStream"
				|| name == "java.sql.Date"
				|| name == "java.sql.Time"
				|| name == "java.sql.Timestamp"
				|| name == "java.io.Reader";
		}

		public override bool booleanValue()
		{
			string text = stringValue();
			if (text == null)
			{
				return false;
			}
			text = java.lang.String.instancehelper_trim(text);
			try
			{
				java.math.BigDecimal number = new java.math.BigDecimal(text);
				// Any nonzero number, such as "0.5" or "-3", gives true, and "0.00" gives false.
				return number.signum() != 0;
			}
			catch (java.lang.NumberFormatException)
			{
				throw DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 59);
			}
		}

		public override int intValue()
		{
			long num = longValue();
			// The text is parsed as a long first, so "3000000000" parses but is rejected here
			// instead of wrapping.
			if (num > int.MaxValue || num < int.MinValue)
			{
				throw DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 26);
			}
			return (int)num;
		}

		public override float floatValue()
		{
			float result;
			try
			{
				result = java.lang.Float.parseFloat(java.lang.String.instancehelper_trim(stringValue()));
			}
			catch (java.lang.NumberFormatException)
			{
				throw DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 59);
			}
			return result;
		}

		public override double doubleValue()
		{
			double result;
			try
			{
				result = java.lang.Double.parseDouble(java.lang.String.instancehelper_trim(stringValue()));
			}
			catch (java.lang.NumberFormatException)
			{
				throw DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 59);
			}
			return result;
		}

		public override byte byteValue()
		{
			long num = longValue();
			// Values outside -128..127, such as "200", are rejected.
			if (num > 127 || num < -128)
			{
				throw DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 26);
			}
			return (byte)num;
		}

		public override java.sql.Date dateValue()
		{
			// Unlike the numeric conversions, exceptions from valueOf pass through unchanged.
			return java.sql.Date.valueOf(java.lang.String.instancehelper_trim(stringValue()));
		}

		public override java.sql.Time timeValue()
		{
			return java.sql.Time.valueOf(java.lang.String.instancehelper_trim(stringValue()));
		}

		public override java.sql.Timestamp timestampValue()
		{
			return java.sql.Timestamp.valueOf(java.lang.String.instancehelper_trim(stringValue()));
		}

		public override java.math.BigDecimal bigDecimalValue()
		{
			java.math.BigDecimal result;
			try
			{
				result = new java.math.BigDecimal(java.lang.String.instancehelper_trim(stringValue()));
			}
			catch (java.lang.NumberFormatException)
			{
				// The method name is passed as the error argument.
				throw DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 12, (object)"bigDecimalValue");
			}
			return result;
		}

		public override java.io.Reader characterStreamValue()
		{
			return new java.io.StringReader(getString());
		}

		public override java.io.InputStream asciiStreamValue()
		{
			// ASCII and binary streams both come from the same base getStream call.
			return getStream();
		}

		public override java.io.InputStream binaryStreamValue()
		{
			return getStream();
		}

		public override object makeJdbcArray(int i)
		{
			// Arrays hold strings because toJdbc returns the string form.
			return new string[i];
		}

		static CHAR()
		{
			// Runs once before any instance exists, so setValue always has a default set and an
			// empty array to fall back on.
			CHAR.defaultCharSet = CharacterSet.make(-1);
			CHAR.empty = new byte[0];
		}

		protected CHAR(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
