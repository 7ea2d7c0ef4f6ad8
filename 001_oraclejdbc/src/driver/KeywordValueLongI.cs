/*
 * Keyword entry like KeywordValueI, but the text and binary lengths travel as marshalUB4 fields,
 * while the keyword stays a marshalUB2 field. doCharConversion must run before marshal for the
 * text to be written; otherwise an empty text length and the binary value (or an empty one) are
 * sent. unmarshal reads the same order back, leaving a field null when its length is 0. toString
 * prints the keyword, the text and a hex rendering of the binary value.
 */
using java.lang;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using oracle.jdbc.@internal;

namespace oracle.jdbc.driver
{
	[Modifiers(Modifiers.Super)]
	public sealed class KeywordValueLongI : KeywordValueLong
	{
		[LineNumberTable(new byte[] {11, 104, 103, 103, 103, 103})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal KeywordValueLongI(int i, string str, byte[] abyte0)
		{
			keyword = i;
			textValue = str;
			binaryValue = abyte0;
			// Starts unconverted; marshal sends text only once doCharConversion has filled this.
			textValueArr = null;
		}

		[Throws(new string[]{"java.sql.SQLException"})]
		[LineNumberTable(new byte[] {19, 104, 148, 103})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void doCharConversion(DBConversion dbconversion)
		{
			// A null text clears any bytes from an earlier conversion.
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
		[LineNumberTable(new byte[] {40, 136, 110, 115, 202, 104, 136, 110, 
            181, 136, 110})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void marshal(T4CMAREngine t4cmarengine)
		{
			// Text and binary are never both sent: converted text wins and the binary slot is
			// written as empty.
			if (textValueArr != null)
			{
				t4cmarengine.marshalUB4(textValueArr.Length);
				t4cmarengine.marshalCLR(textValueArr, textValueArr.Length);
				t4cmarengine.marshalUB4(0L);
			}
			else
			{
				// Zero text length first, so the reader skips straight to the binary length.
				t4cmarengine.marshalUB4(0L);
				if (binaryValue != null)
				{
					t4cmarengine.marshalUB4(binaryValue.Length);
					t4cmarengine.marshalCLR(binaryValue, binaryValue.Length);
				}
				else
				{
					t4cmarengine.marshalUB4(0L);
				}
			}
			// The keyword is a marshalUB2 field here even though the lengths are marshalUB4.
			t4cmarengine.marshalUB2(keyword);
		}
		
		[Throws(new string[]{"java.sql.SQLException", "java.io.IOException"})]
		[LineNumberTable(new byte[] {62, 103, 98, 98, 104, 131, 104, 106, 
            177, 105, 132, 104, 169, 104})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static KeywordValueLongI unmarshal(T4CMAREngine t4cmarengine)
		{
			int[] ai = new int[1];
			string str = null;
			byte[] buf = null;
			// The marshalUB4 length is cast to int before it sizes the text buffer.
			int i = (int) t4cmarengine.unmarshalUB4();
			if (i != 0)
			{
				byte[] buf1 = new byte[i];
				t4cmarengine.unmarshalCLR(buf1, 0, ai);
				str = t4cmarengine.conv.CharBytesToString(buf1, buf1.Length);
			}
			// The binary length follows the text, matching the write order in marshal.
			int j = (int) t4cmarengine.unmarshalUB4();
			if (j != 0)
			{
				buf = new byte[j];
				t4cmarengine.unmarshalCLR(buf, 0, ai);
			}
			// The keyword is read last, as a 2-byte field, matching marshal.
			int k = t4cmarengine.unmarshalUB2();
			return new KeywordValueLongI(k, str, buf);
		}
		
		private int keyword;

		private byte[] binaryValue;

		private string textValue;

		private byte[] textValueArr;

		public const bool TRACE = false;
		
		[LineNumberTable(new byte[] {88, 102, 127, 17, 127, 17, 104, 142, 127, 24})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Builds three newline-terminated lines: keyword, text value and binary value.
			StringBuffer stringbuffer = new StringBuffer();
			stringbuffer.append(new StringBuilder().append("keyword    : ").append(keyword).append("\n").toString());
			stringbuffer.append(new StringBuilder().append("text value : ").append(textValue).append("\n").toString());
			if (binaryValue == null)
				stringbuffer.append("bin value  : null\n");
			else
				stringbuffer.append(new StringBuilder().append("bin value  : ").append(NTFAQEvent.byteBufferToHexString(binaryValue, 50)).append("\n").toString());
			return stringbuffer.toString();
		}
	}
}
