/*
 * Abstract binder for typed parameters that writes only the null indicator for a parameter,
 * leaving the value bytes to other code. It sets the indicator to -1 when no datum is stored for
 * that parameter and row, and to 0 otherwise.
 */
namespace oracle.jdbc.driver
{
	using IKVM.Attributes;
	using System.Runtime.CompilerServices;

	[SourceFile("OraclePreparedStatement.java")]
	abstract class TypeBinder : Binder
	{
		public const int BYTELEN = 24;

		public const bool TRACE = false;

		[LineNumberTable((ushort)21186), MethodImpl(MethodImplOptions.NoInlining)]
		internal TypeBinder()
		{
		}

		[LineNumberTable(new byte[]
		{
			208, 82, 95, 106, 132, 99, 136, 134
		})]
		internal override void bind(OraclePreparedStatement param0, int param1, int param2, int param3, byte[] param4, char[] param5, short[] param6, int param7, int param8, int param9, int param10, int param11, int param12, bool param13)
		{
			// parameterDatum is read by row, given in param3, and then by parameter, given in
			// param1.
			byte[][] array = param0.parameterDatum[param3];
			byte[] array2 = array[(param1)];
			if (array2 == null)
			{
				// A missing datum becomes a NULL indicator, and the method returns early.
				param6[param12] = -1;
				return;
			}
			param6[param12] = 0;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
	}
}
