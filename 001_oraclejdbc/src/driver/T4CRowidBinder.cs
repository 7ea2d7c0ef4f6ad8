/*
 * Sets up a row-id binder that links a shared static copying binder and stamps fixed type and
 * byte-length values through init.
 */
using IKVM.Attributes;
using IKVM.Runtime;

namespace oracle.jdbc.driver
{
	[SourceFile("OraclePreparedStatement.java")]
	internal class T4CRowidBinder : RowidBinder
	{
		internal T4CRowidBinder()
		{
			theRowidCopyingBinder = OraclePreparedStatementReadOnly.theStaticT4CRowidCopyingBinder;
			init(this);
		}

		/// <summary>
		/// Static and typed as Binder so other binder classes can reuse the same settings.
		/// </summary>
		internal static void init(Binder binder)
		{
			binder.type = 104;
			binder.bytelen = 130;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;

		public const bool TRACE = false;
	}
}
