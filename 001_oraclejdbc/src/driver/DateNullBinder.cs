/*
 * Binds a date parameter as SQL NULL. bind only sets the null indicator to -1 and writes no data
 * bytes or length. The binder returns itself as its copying binder, since no value has to be
 * carried over between rows.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace oracle.jdbc.driver
{
	[SourceFile("OraclePreparedStatement.java")]
	[Modifiers(Modifiers.Super)]
	internal sealed class DateNullBinder : DateBinder
	{
		public const bool TRACE = false;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureDateNullBinderLoaded()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DateNullBinder()
		{
		}

		internal override void bind(OraclePreparedStatement stmt, int rowNum, int sqlType, int pos, byte[] rowSpaceByte, char[] rowSpaceChar, short[] rowSpaceIndicator, int bytePitch, int charPitch, int byteOffset, int charOffset, int lenOffset, int nullOffset, bool forNullSet)
		{
			rowSpaceIndicator[nullOffset] = -1;
		}

		internal override Binder copyingBinder()
		{
			return this;
		}

		static DateNullBinder()
		{
			DateBinder.EnsureDateBinderLoaded();
		}
	}
}
