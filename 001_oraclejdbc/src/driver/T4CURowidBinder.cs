namespace oracle.jdbc.driver
{
	/// <summary>
	/// Binds a universal ROWID (UROWID, type 208) over the thin protocol: the row address bytes
	/// that were put into the statement's parameterDatum, as they are.
	/// </summary>
	internal class T4CURowidBinder : Binder
	{
		/// <summary>The shared copying binder, from OraclePreparedStatementReadOnly.</summary>
		internal Binder theURowidCopyingBinder;

		internal T4CURowidBinder()
		{
			theURowidCopyingBinder = OraclePreparedStatementReadOnly.theStaticT4CURowidCopyingBinder;
			init(this);
		}

		/// <summary>
		/// Sets the type code and byte length (the longest UROWID), shared with the copying
		/// binder.
		/// </summary>
		internal static void init(Binder binder)
		{
			binder.type = 208;
			binder.bytelen = 4000;
		}

		internal override Binder copyingBinder()
		{
			return theURowidCopyingBinder;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override void bind(OraclePreparedStatement stmt, int paramIndex, int currentRank, int rank, byte[] bindBytes, char[] bindChars, short[] bindIndicators, int bytePitch, int charPitch, int byteOffset, int charOffset, int lenOffset, int nullOffset, bool clearPriorBindValues)
		{
			DatumBinder.bindDatum(stmt, paramIndex, rank, bindBytes, bindIndicators, byteOffset, lenOffset, nullOffset, clearPriorBindValues);
		}
	}
}
