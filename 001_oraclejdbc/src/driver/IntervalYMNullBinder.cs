/*
 * Binder that sends a year-to-month interval parameter as null: it writes only the indicator entry
 * and acts as its own copying binder.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace oracle.jdbc.driver
{
	[SourceFile("OraclePreparedStatement.java")]
	[Modifiers(Modifiers.Super)]
	internal sealed class IntervalYMNullBinder : IntervalYMBinder
	{
		[LineNumberTable(new byte[] {208, 79, 184, 168})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IntervalYMNullBinder() : base()
		{
		}

		public const bool TRACE = false;

		[LineNumberTable(new byte[] {208, 79, 196, 134})]
		internal override void bind(OraclePreparedStatement obj, int i, int j, int k, byte[] abyte0, char[] ac, short[] ai, int l, int i1, int j1, int k1, int l1, int i2, bool flag)
		{
			// Stores -1 in indicator slot i2, the marker the accessors read as null; every other
			// argument is ignored.
			ai[i2] = -1;
		}
		
		internal override Binder copyingBinder()
		{
			// Holds no per-value data, so the same instance serves as the copy.
			return this;
		}
	}
}
