/*
 * Binds SQL NULL for a universal rowid parameter by marking only its indicator slot. It holds no
 * per-row state, so a copy can be the same instance.
 */
using System.Runtime.Versioning;
namespace oracle.jdbc.driver
{
	[global::IKVM.Attributes.SourceFile("OraclePreparedStatement.java")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super)]
	sealed internal class T4CURowidNullBinder : global::oracle.jdbc.driver.T4CURowidBinder
	{
		
		public const bool TRACE = false;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 208, 84, 240, 168 })]
		internal T4CURowidNullBinder()
		{
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 208, 84, 252, 134 })]
		internal override void bind(global::oracle.jdbc.driver.OraclePreparedStatement statement, int position, int rankInBuffer, int rank, byte[] bindBytes, char[] bindChars, short[] bindIndicators, int bytePitch, int charPitch, int byteOffset, int charOffset, int lengthIndex, int indicatorIndex, bool clearPriorBindValues)
		{
			// Writing -1 at indicatorIndex flags this row's value as null. The byte and char
			// buffers and their offsets are not touched, so no rowid data is written.
			bindIndicators[indicatorIndex] = -1;
		}
		
		internal override global::oracle.jdbc.driver.Binder copyingBinder()
		{
			// The same instance can be shared because the binder has no fields that change per
			// bind.
			return this;
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
	}
}
