/*
 * Binds a row identifier that carries no data. bind only sets entry j of the short buffer to -1,
 * and copyingBinder returns this same instance rather than a copy.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace oracle.jdbc.driver
{
	[Modifiers(Modifiers.Super)]
	[SourceFile("OraclePreparedStatement.java")]
	internal sealed class RowidNullBinder : RowidBinder
	{
		[LineNumberTable(new byte[] { 208, 79, 22, 168 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RowidNullBinder()
		{
		}

		[LineNumberTable(new byte[] { 208, 79, 34, 134 })]
		internal override void bind(OraclePreparedStatement statement, int definedByteLength, int internalType, int externalType, byte[] ibuf, char[] cbuf, short[] sbuf, int bufferIdx, int rowSpaceChar, int rowSpaceByte, int rowSpaceIndicator, int charBufferOffset, int j, bool checkForNull)
		{
			sbuf[j] = unchecked((short)-1);
		}

		internal override Binder copyingBinder()
		{
			// The class has no instance fields, so sharing this object gives the same result as a
			// copy would.
			return this;
		}

		public const bool TRACE = false;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
	}
}
