namespace oracle.jdbc.driver
{
	/// <summary>
	/// Binds a ROWID: the row address bytes that setROWID put into the statement's
	/// parameterDatum, as they are (type 104).
	/// </summary>
	internal class RowidBinder : Binder
	{
		/// <summary>The shared copying binder, from OraclePreparedStatementReadOnly.</summary>
		internal Binder theRowidCopyingBinder;

		internal RowidBinder()
		{
			theRowidCopyingBinder = OraclePreparedStatementReadOnly.theStaticRowidCopyingBinder;
			init(this);
		}

		/// <summary>Sets the type code and byte length, shared with the copying binder.</summary>
		internal static void init(Binder binder)
		{
			binder.type = 104;
			binder.bytelen = 128;
		}

		internal override Binder copyingBinder()
		{
			return theRowidCopyingBinder;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal override void bind(OraclePreparedStatement stmt, int paramIndex, int currentRank, int rank, byte[] bindBytes, char[] bindChars, short[] bindIndicators, int bytePitch, int charPitch, int byteOffset, int charOffset, int lenOffset, int nullOffset, bool clearPriorBindValues)
		{
			DatumBinder.bindDatum(stmt, paramIndex, rank, bindBytes, bindIndicators, byteOffset, lenOffset, nullOffset, clearPriorBindValues);
		}
	}
}
