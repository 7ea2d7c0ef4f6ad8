namespace oracle.jdbc.driver
{
	/// <summary>
	/// Binds an INTERVAL YEAR TO MONTH (type 182): the 5 bytes that setINTERVALYM put into the
	/// statement's parameterDatum, as they are.
	/// </summary>
	internal class IntervalYMBinder : Binder
	{
		/// <summary>The shared copying binder, from OraclePreparedStatementReadOnly.</summary>
		internal Binder theIntervalYMCopyingBinder;

		internal IntervalYMBinder()
		{
			theIntervalYMCopyingBinder = OraclePreparedStatementReadOnly.theStaticIntervalYMCopyingBinder;
			init(this);
		}

		/// <summary>Sets the type code and byte length, shared with the copying binder.</summary>
		internal static void init(Binder binder)
		{
			binder.type = 182;
			binder.bytelen = 5;
		}

		internal override Binder copyingBinder()
		{
			return theIntervalYMCopyingBinder;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override void bind(OraclePreparedStatement stmt, int paramIndex, int currentRank, int rank, byte[] bindBytes, char[] bindChars, short[] bindIndicators, int bytePitch, int charPitch, int byteOffset, int charOffset, int lenOffset, int nullOffset, bool clearPriorBindValues)
		{
			DatumBinder.bindDatum(stmt, paramIndex, rank, bindBytes, bindIndicators, byteOffset, lenOffset, nullOffset, clearPriorBindValues);
		}
	}
}
