/*
 * Holds one keyword entry with an optional text value and an optional binary value, and writes it
 * to or reads it from a T4CMAREngine. Text goes out only after doCharConversion has turned it into
 * bytes with a DBConversion. marshal and unmarshal share one layout of marshalUB2 fields: text
 * length and bytes, binary length and bytes, then the keyword.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using oracle.jdbc.@internal;

namespace oracle.jdbc.driver
{
	[Modifiers(Modifiers.Super)]
	public sealed class KeywordValueI : KeywordValue
	{
		private int keyword;

		private byte[] binaryValue;

		private string textValue;

		private byte[] textValueArr;

		[LineNumberTable(new byte[] {11, 104, 103, 103, 103, 103})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal KeywordValueI(int i, string str, byte[] abyte0)
		{
			keyword = i;
			textValue = str;
			binaryValue = abyte0;
			// No converted text yet; doCharConversion must run before marshal or the text is left
			// out.
			textValueArr = null;
		}
		
		[Throws(new string[]{"java.sql.SQLException"})]
		[LineNumberTable(new byte[] {19, 104, 148, 103})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void doCharConversion(DBConversion dbconversion)
		{
			// Reconverts on each call, so a later call with another DBConversion replaces the
			// earlier bytes.
			if (textValue != null)
				textValueArr = dbconversion.StringToCharBytes(textValue);
			else
				textValueArr = null;
		}
		
		[Throws(new string[]{"java.sql.SQLException"})]
		public override byte[] getBinaryValue()
		{
			return binaryValue;
		}

		[Throws(new string[]{"java.sql.SQLException"})]
		public override string getTextValue()
		{
			return textValue;
		}
		
		[Throws(new string[]{"java.sql.SQLException"})]
		public override int getKeyword()
		{
			return keyword;
		}
		
		[Throws(new string[]{"java.io.IOException"})]
		[LineNumberTable(new byte[] {40, 136, 109, 115, 201, 103, 136, 109, 
            181, 135, 110})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void marshal(T4CMAREngine t4cmarengine)
		{
			// Converted text takes precedence: when it is present, the binary value is sent as
			// empty even if set.
			if (textValueArr != null)
			{
				t4cmarengine.marshalUB2(textValueArr.Length);
				t4cmarengine.marshalCLR(textValueArr, textValueArr.Length);
				t4cmarengine.marshalUB2(0);
			}
			else
			{
				// A zero text length tells the reader no text bytes follow.
				t4cmarengine.marshalUB2(0);
				if (binaryValue != null)
				{
					t4cmarengine.marshalUB2(binaryValue.Length);
					t4cmarengine.marshalCLR(binaryValue, binaryValue.Length);
				}
				else
				{
					t4cmarengine.marshalUB2(0);
				}
			}
			// The keyword comes last in both branches, matching the read order in unmarshal.
			t4cmarengine.marshalUB2(keyword);
		}
		
		[Throws(new string[]{"java.sql.SQLException", "java.io.IOException"})]
		[LineNumberTable(new byte[] {62, 103, 98, 98, 103, 131, 104, 106, 
            177, 104, 132, 104, 169, 104})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static KeywordValueI unmarshal(T4CMAREngine t4cmarengine)
		{
			int[] ai = new int[1];
			string str = null;
			byte[] buf = null;
			// A length of 0 leaves the field null; a nonzero length sizes the buffer read next.
			int i = t4cmarengine.unmarshalUB2();
			if (i != 0)
			{
				byte[] buf1 = new byte[i];
				t4cmarengine.unmarshalCLR(buf1, 0, ai);
				// Text bytes are decoded with the engine's conv.
				str = t4cmarengine.conv.CharBytesToString(buf1, buf1.Length);
			}
			int j = t4cmarengine.unmarshalUB2();
			if (j != 0)
			{
				buf = new byte[j];
				t4cmarengine.unmarshalCLR(buf, 0, ai);
			}
			int k = t4cmarengine.unmarshalUB2();
			return new KeywordValueI(k, str, buf);
		}
		
		public const bool TRACE = false;
	}
}
