/*
 * Binder for typed parameters that reuses an existing value instead of taking a new one.
 * copyingBinder returns the same instance, and bind copies the datum and otype references into the
 * target row.
 */
namespace oracle.jdbc.driver
{
	using IKVM.Attributes;
	using System.Runtime.CompilerServices;

	[SourceFile("OraclePreparedStatement.java")]
	abstract class TypeCopyingBinder : Binder
	{
		public const bool TRACE = false;

		[LineNumberTable((ushort)21217), MethodImpl(MethodImplOptions.NoInlining)]
		internal TypeCopyingBinder()
		{
		}

		internal override Binder copyingBinder()
		{
			return this;
		}

		[LineNumberTable(new byte[]
		{
			208, 82, 127, 131, 146, 244, 69, 150, 
			214
		})]
		internal override void bind(OraclePreparedStatement param0, int param1, int param2, int param3, byte[] param4, char[] param5, short[] param6, int param7, int param8, int param9, int param10, int param11, int param12, bool param13)
		{
			// Row 0 takes the values saved from the last bind. Each later row copies from the row
			// before it, so row 2 gets row 1's entry, which came from row 0.
			if (param2 == 0)
			{
				param0.parameterDatum[0][param1] = param0.lastBoundTypeBytes[param1];
				param0.parameterOtype[0][param1] = param0.lastBoundTypeOtypes[param1];
				return;
			}
			// Only references are copied, so adjacent rows share the same byte array and otype
			// object.
			param0.parameterDatum[param2][param1] = param0.parameterDatum[param2 - 1][param1];
			param0.parameterOtype[param2][param1] = param0.parameterOtype[param2 - 1][param1];
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
	}
}
