/*
 * Copying row-id binder that calls T4CRowidBinder.init from its constructor, so it carries the
 * same type and byte length as the non-copying binder.
 */
using IKVM.Attributes;
using IKVM.Runtime;

namespace oracle.jdbc.driver
{
	[SourceFile("OraclePreparedStatement.java")]
	[Modifiers(Modifiers.Super)]
	internal sealed class T4CRowidCopyingBinder : RowidCopyingBinder
	{
		internal T4CRowidCopyingBinder()
		{
			T4CRowidBinder.init(this);
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;

		public const bool TRACE = false;
	}
}
