/*
 * Sets up a binder whose type is 12 and whose byte length is 7. It hands out one copying binder
 * taken from a static field of OraclePreparedStatementReadOnly rather than creating its own.
 */
using ikvm.@internal;

#pragma warning disable 109

namespace oracle.jdbc.driver
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super), global::IKVM.Attributes.SourceFile("OraclePreparedStatement.java")]
	internal sealed class OracleDateBinder : global::oracle.jdbc.driver.DatumBinder
	{
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 208, 77, 186, 104, 135 })]
		internal new static void init(global::oracle.jdbc.driver.Binder a)
		{
			a.type = 12;
			// Fixed length, so every value bound this way takes 7 bytes.
			a.bytelen = 7;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 208, 77, 192, 232, 52, 235, 78, 136 })]
		internal OracleDateBinder()
			: base()
		{
			// The static field is read at construction, so instances share whatever binder it
			// holds at that moment.
			theDateCopyingBinder = global::oracle.jdbc.driver.OraclePreparedStatementReadOnly.theStaticDateCopyingBinder;
			global::oracle.jdbc.driver.OracleDateBinder.init(this);
		}

		internal override global::oracle.jdbc.driver.Binder copyingBinder()
		{
			return theDateCopyingBinder;
		}
		
		internal global::oracle.jdbc.driver.Binder theDateCopyingBinder;
		public const bool TRACE = false;
	}
}
