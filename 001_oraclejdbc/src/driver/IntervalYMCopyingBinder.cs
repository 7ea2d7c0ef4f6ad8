/*
 * Binder for year-to-month interval values that copies bytes through ByteCopyingBinder and sets
 * itself up with the same IntervalYMBinder.init routine.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace oracle.jdbc.driver
{
	[SourceFile("OraclePreparedStatement.java")]
	[Modifiers(Modifiers.Super)]
	internal sealed class IntervalYMCopyingBinder : ByteCopyingBinder
	{
		[LineNumberTable(new byte[] {208, 79, 168, 136, 136})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IntervalYMCopyingBinder() : base()
		{
			IntervalYMBinder.init(this);
		}

		public const bool TRACE = false;
	}
}
