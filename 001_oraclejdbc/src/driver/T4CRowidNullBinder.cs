/*
 * Binds a row-id parameter with no value: bind only writes -1 into the indicator slot, and this
 * binder serves as its own copy.
 */
using IKVM.Attributes;
using IKVM.Runtime;

namespace oracle.jdbc.driver
{
	[SourceFile("OraclePreparedStatement.java")]
	[Modifiers(Modifiers.Super)]
	internal sealed class T4CRowidNullBinder : T4CRowidBinder
	{
		internal T4CRowidNullBinder()
		{
		}

		internal override void bind(OraclePreparedStatement statement, int offset, int rankInBuffer, int rank, byte[] bindBytes, char[] bindChars, short[] bindIndicators, int bytePitch, int charPitch, int byteOffset, int charOffset, int lengthOffset, int indicatorOffset, bool clearPriorBindValues)
		{
			bindIndicators[indicatorOffset] = -1;
		}

		/// <summary>
		/// Nothing bound is stored in the instance, so returning this replaces the inherited shared
		/// static copying binder.
		/// </summary>
		internal override Binder copyingBinder()
		{
			return this;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;

		public const bool TRACE = false;
	}
}
