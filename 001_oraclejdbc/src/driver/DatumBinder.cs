namespace oracle.jdbc.driver
{
	/// <summary>
	/// Binds a value that is already in the database's format: the bytes that setXXX put into
	/// the statement's parameterDatum (e.g. a DATE's 7 bytes, a TIMESTAMP's 11) are copied into
	/// the bind buffer as they are, with their length.
	/// </summary>
	internal abstract class DatumBinder : Binder
	{
		internal DatumBinder()
		{
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override void bind(OraclePreparedStatement stmt, int paramIndex, int currentRank, int rank, byte[] bindBytes, char[] bindChars, short[] bindIndicators, int bytePitch, int charPitch, int byteOffset, int charOffset, int lenOffset, int nullOffset, bool clearPriorBindValues)
		{
			bindDatum(stmt, paramIndex, rank, bindBytes, bindIndicators, byteOffset, lenOffset, nullOffset, clearPriorBindValues);
		}

		/// <summary>
		/// Copies parameterDatum[rank][paramIndex] to byteOffset and its length to lenOffset, with
		/// the null indicator 0; a missing value (null) sets the indicator -1 and writes nothing
		/// else.
		/// </summary>
		internal static void bindDatum(OraclePreparedStatement stmt, int paramIndex, int rank, byte[] bindBytes, short[] bindIndicators, int byteOffset, int lenOffset, int nullOffset, bool clearPriorBindValues)
		{
			byte[][] row = stmt.parameterDatum[rank];
			byte[] value = row[paramIndex];
			if (clearPriorBindValues)
			{
				row[paramIndex] = null;
			}
			if (value == null)
			{
				bindIndicators[nullOffset] = -1;
				return;
			}
			bindIndicators[nullOffset] = 0;
			global::System.Array.Copy(value, 0, bindBytes, byteOffset, value.Length);
			bindIndicators[lenOffset] = (short)value.Length;
		}
	}
}
