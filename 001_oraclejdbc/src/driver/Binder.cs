namespace oracle.jdbc.driver
{
	/// <summary>
	/// Puts one parameter value of one row into a prepared statement's bind buffers, in the
	/// wire format of the parameter's type. The caller hands in the buffers and, for this
	/// parameter and row, the offsets to write at:
	/// <list type="bullet">
	/// <item>the value's bytes at byteOffset of bindBytes (rows bytePitch apart) or its characters
	/// at charOffset of bindChars (rows charPitch apart);</item>
	/// <item>the null indicator at nullOffset of bindIndicators (-1 for SQL NULL, 0 for a value);</item>
	/// <item>the value's length at lenOffset of bindIndicators.</item>
	/// </list>
	/// The indicators of one parameter are laid out row after row, so the previous row's null
	/// indicator and length sit at nullOffset - 1 and lenOffset - 1 and its bytes at
	/// byteOffset - bytePitch. currentRank is the row's place among the rows bound in this
	/// round (0 is the first, for which a copying binder copies from the previous execution);
	/// rank is the row in the statement's parameter arrays (parameterDate, parameterDatum, ...),
	/// which hold the values the setXXX calls set, indexed [row][parameter].
	/// </summary>
	internal abstract class Binder : java.lang.Object
	{
		/// <summary>The type code the value is sent as, e.g. 12 for DATE, 180 for TIMESTAMP.</summary>
		internal short type;

		/// <summary>The most bytes a value of this binder takes in a row of the bind buffer.</summary>
		internal int bytelen;

		internal Binder()
		{
		}

		/// <summary>
		/// The binder that binds the same value again in a later row or execution without
		/// reading the parameter arrays: it copies what was bound before.
		/// </summary>
		internal abstract Binder copyingBinder();

		/// <summary>
		/// Binds the value of parameter paramIndex (zero-based) for the row: writes its bytes or
		/// characters, its length and its null indicator at the given offsets. With
		/// clearPriorBindValues the value is dropped from the parameter arrays once bound.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract void bind(OraclePreparedStatement stmt, int paramIndex, int currentRank, int rank, byte[] bindBytes, char[] bindChars, short[] bindIndicators, int bytePitch, int charPitch, int byteOffset, int charOffset, int lenOffset, int nullOffset, bool clearPriorBindValues);
	}
}
