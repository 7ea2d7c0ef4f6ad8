/*
 * Defines a row-identifier binder that derives from ByteCopyingBinder. Its only behavior is the
 * constructor, which passes the new instance to RowidBinder.init for setup.
 */
using System.Runtime.CompilerServices;

namespace oracle.jdbc.driver
{
	[global::IKVM.Attributes.SourceFile("OraclePreparedStatement.java")]
	internal class RowidCopyingBinder : ByteCopyingBinder
	{
		public const bool TRACE = false;

		[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 208, 79, 6, 136, 136 })]
		internal RowidCopyingBinder()
		{
			RowidCopyingBinder rowidBinder = this;
			// This class inherits from ByteCopyingBinder rather than RowidBinder, so RowidBinder's
			// setup is applied through this static call on the new instance.
			RowidBinder.init(this);
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
	}
}
