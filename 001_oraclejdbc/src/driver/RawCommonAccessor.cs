namespace oracle.jdbc.driver
{
	/// <summary>
	/// What the RAW accessors share: a row's bytes are the value as it is, shown as text in
	/// upper-case hexadecimal, two digits a byte.
	/// </summary>
	internal abstract class RawCommonAccessor : Accessor
	{
		internal RawCommonAccessor()
		{
		}

		/// <summary>Loads the class (its statics); does nothing else.</summary>
		internal static void TriggerInit()
		{
		}

		/// <summary>The bytes the row holds (its length), a copy; null for NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override byte[] getBytes(int row)
		{
			if (rowSpaceIndicator == null)
			{
				java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 21);
				exception.fillInStackTrace();
				throw exception;
			}
			if (rowSpaceIndicator[indicatorIndex + row] == -1)
			{
				return null;
			}
			int length = rowSpaceIndicator[lengthIndex + row];
			byte[] bytes = new byte[length];
			global::System.Array.Copy(rowSpaceByte, columnIndex + byteLength * row, bytes, 0, length);
			return bytes;
		}

		/// <summary>The row's bytes in hexadecimal, e.g. "0AFF"; null for NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override string getString(int row)
		{
			byte[] bytes = getBytes(row);
			if (bytes == null)
			{
				return null;
			}
			java.lang.StringBuilder text = new java.lang.StringBuilder();
			foreach (byte b in bytes)
			{
				text.append("0123456789ABCDEF"[b >> 4]).append("0123456789ABCDEF"[b & 0xF]);
			}
			return text.toString();
		}

		/// <summary>The row's bytes (byte[]); null for NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override object getObject(int row)
		{
			return getBytes(row);
		}

		/// <summary>The type map does not apply to RAW: the row's bytes.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override object getObject(int row, java.util.Map map)
		{
			return getBytes(row);
		}

		/// <summary>The row's bytes as a RAW; null for NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override global::oracle.sql.Datum getOracleObject(int row)
		{
			byte[] bytes = getBytes(row);
			return bytes == null ? null : new global::oracle.sql.RAW(bytes);
		}
	}
}
