/*
 * A byte-copying binder given DateBinder's type code and 7-byte length through DateBinder.init.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace oracle.jdbc.driver
{
	[SourceFile("OraclePreparedStatement.java")]
	[Modifiers(Modifiers.Super)]
	internal sealed class DateCopyingBinder : ByteCopyingBinder
	{
		public const bool TRACE = false;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DateCopyingBinder()
		{
			DateBinder.init(this);
		}
	}
}
