/*
 * Abstract base for accessors whose column values are kept as pickled byte arrays, one per row, in
 * pickledData. Subclasses supply otypeFromName, and initMetadata uses it to resolve the describe
 * and internal type names into OracleType objects only when they are not yet set. setOffsets
 * reserves this column's slice of the statement's define byte range and sizes pickledData to the
 * row count. getBytes returns a copy of a row's bytes unless the row is marked null, and
 * updateChecksum folds a row's bytes into a CRC64.
 */
namespace oracle.jdbc.driver
{
    using IKVM.Attributes;
    using System.Runtime.CompilerServices;

	abstract class TypeAccessor : Accessor
	{
		/// <summary>
		/// Indexed by the row number passed to pickledBytes, and entries can be null.
		/// </summary>
		internal byte[][] pickledData;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_;
		public const bool TRACE = false;
		[IKVM.Attributes.Throws(new string[] {
			"java.sql.SQLException"
		})]
		internal abstract oracle.jdbc.oracore.OracleType otypeFromName(string param0);

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void InitializeStatics()
		{
		}

		[LineNumberTable((ushort)57)]
		internal virtual byte[] pickledBytes(int param0)
		{
			// No bounds check is made here, so a row index at or beyond pickledData.Length throws
			// IndexOutOfRangeException.
			return pickledData[param0];
		}

		[LineNumberTable((ushort)23), MethodImpl(MethodImplOptions.NoInlining)]
		internal TypeAccessor()
		{
		}

		[LineNumberTable(new byte[] {
			159, 134, 69, 136, 182
		}), IKVM.Attributes.Throws(new string[] {
			"java.sql.SQLException"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		internal override void initForDescribe(int param0, int param1, bool param2, int param3, int param4, int param5, int param6, int param7, short param8, string param9)
		{
			int num = (param2 ? 1 : 0);
			int num2 = param8;
			// Keeps the type name for initMetadata and forwards the rest to the nine-argument
			// overload, with the fourth argument moved to sixth place.
			describeTypeName = param9;
			initForDescribe(param0, param1, num != 0, param4, param5, param3, param6, param7, (short)num2);
		}

		[LineNumberTable(new byte[] {
			159, 184, 136, 113, 186, 114, 140
		})]
		internal override void setOffsets(int param0)
		{
			OracleStatement oraclePreparedStatement;
			// Only define accessors, not out-binds, take define space: columnIndex gets the
			// statement's current counter, which then advances by rows times byteLength; for
			// example, a start of 100 with 10 rows and byteLength 24 gives columnIndex 100 and a
			// counter of 340.
			if (!outBind)
			{
				columnIndex = statement.defineByteSubRange;
				int num = param0;
				int num2 = byteLength;
				oraclePreparedStatement = statement;
				oraclePreparedStatement.defineByteSubRange = columnIndex + num * num2;
			}
			// The array is replaced only when it is missing or shorter than the row count, and
			// replacing it drops any earlier entries.
			if (pickledData == null || pickledData.Length < param0)
			{
				pickledData = new byte[param0][];
			}
		}

		[IKVM.Attributes.Throws(new string[] {
			"java.sql.SQLException"
		})]
		internal override void initForDataAccess(int param0, int param1, string param2)
		{
			if (param0 != 0)
			{
				externalType = param0;
			}
			internalTypeMaxLength = 0;
			internalTypeName = param2;
		}

		[LineNumberTable(new byte[]
		{
			36, 112, 146, 112, 146
		}), IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		internal override void initMetadata()
		{
			if (describeOtype == null && describeTypeName != null)
			{
				describeOtype = otypeFromName(describeTypeName);
			}
			if (internalOtype == null && internalTypeName != null)
			{
				internalOtype = otypeFromName(internalTypeName);
			}
		}

		[IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		}), LineNumberTable(new byte[]
		{
			47, 130, 200, 110, 103, 231, 70, 146, 
			104, 131, 135, 202
		}), MethodImpl(MethodImplOptions.NoInlining)]
		internal override byte[] getBytes(int param0)
		{
			byte[] array = null;
			if (rowSpaceIndicator == null)
			{
				// Without an indicator array no row can be checked for null, so the call fails
				// with driver error 21.
				java.sql.SQLException e = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 21);
				java.lang.Throwable.instancehelper_fillInStackTrace(e);
				throw e;
			}
			// An indicator of -1 marks SQL NULL and the result stays null; otherwise a new copy is
			// returned, so changes to it do not touch pickledData.
			if (rowSpaceIndicator[indicatorIndex + param0] != -1)
			{
				byte[] array2 = pickledBytes(param0);
				int num = array2.Length;
				array = new byte[num];
				IKVM.Runtime.ByteCodeHelper.arraycopy_primitive_1(array2, 0, array, 0, num);
			}
			return array;
		}

		[IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		}), LineNumberTable(new byte[]
		{
			79, 104, 135, 252, 70, 242, 70
		}), MethodImpl(MethodImplOptions.NoInlining)]
		internal override long updateChecksum(long param0, int param1)
		{
			byte[] array = pickledBytes(param1);
			// Null and empty entries both hash NULL_DATA_BYTES, so they yield the same checksum.
			if (array == null || array.Length == 0)
			{
				param0 = CRC64.updateChecksum(param0, NULL_DATA_BYTES, 0, NULL_DATA_BYTES.Length);
			}
			else
			{
				param0 = CRC64.updateChecksum(param0, array, 0, array.Length);
			}
			return param0;
		}

		static TypeAccessor()
		{
			Accessor.ox();
			_Copyright_2007_Oracle_All_Rights_Reserved_ = null;
		}
	}
}
