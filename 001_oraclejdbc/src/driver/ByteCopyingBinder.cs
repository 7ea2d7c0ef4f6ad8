namespace oracle.jdbc.driver
{
	/// <summary>
	/// Binds again what was bound before, byte for byte: the first row of a round (currentRank
	/// 0) copies the value this parameter had in the previous execution (the statement's
	/// lastBoundBytes and lastBoundInds), every later row copies the row before it in the same
	/// buffers. The null indicator and the length are copied too; the bytes only for a value
	/// that is not null.
	/// </summary>
	internal abstract class ByteCopyingBinder : Binder
	{
		internal ByteCopyingBinder()
		{
		}

		/// <summary>A copying binder copies again, so it is its own copying binder.</summary>
		internal override Binder copyingBinder()
		{
			return this;
		}

		internal override void bind(OraclePreparedStatement stmt, int paramIndex, int currentRank, int rank, byte[] bindBytes, char[] bindChars, short[] bindIndicators, int bytePitch, int charPitch, int byteOffset, int charOffset, int lenOffset, int nullOffset, bool clearPriorBindValues)
		{
			byte[] fromBytes;
			short[] fromIndicators;
			int fromByteOffset;
			int fromNullOffset;
			int fromLenOffset;
			if (currentRank == 0)
			{
				fromBytes = stmt.lastBoundBytes;
				fromIndicators = stmt.lastBoundInds;
				fromByteOffset = stmt.lastBoundByteOffsets[paramIndex];
				fromNullOffset = stmt.lastBoundIndOffsets[paramIndex];
				fromLenOffset = stmt.lastBoundLenOffsets[paramIndex];
			}
			else
			{
				fromBytes = bindBytes;
				fromIndicators = bindIndicators;
				fromByteOffset = byteOffset - bytePitch;
				fromNullOffset = nullOffset - 1;
				fromLenOffset = lenOffset - 1;
			}
			short indicator = fromIndicators[fromNullOffset];
			short length = fromIndicators[fromLenOffset];
			bindIndicators[nullOffset] = indicator;
			bindIndicators[lenOffset] = length;
			if (indicator != -1 && length > 0)
			{
				global::System.Array.Copy(fromBytes, fromByteOffset, bindBytes, byteOffset, length);
			}
		}
	}
}
