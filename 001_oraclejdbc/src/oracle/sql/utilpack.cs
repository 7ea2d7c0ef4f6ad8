/*
 * Splits a 32-bit int into its four bytes, and places a single byte back at one of the upper three
 * byte positions. The shift counts come from three static fields.
 */
namespace oracle.sql
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super)]
	internal sealed class utilpack : global::java.lang.Object
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal utilpack()
		{
		}

		/// <summary>
		/// Takes bits 24 to 31: 0x12345678 gives 0x12. The sbyte cast keeps only the low 8 bits,
		/// and the mask clears the sign extension, so -1 still gives 0xFF.
		/// </summary>
		protected internal static byte RIGHTSHIFTFIRSTNIBBLE(int a)
		{
			byte b = (byte)((sbyte)(a >> global::oracle.sql.utilpack.INTYM3BYTE) & byte.MaxValue);
			return b;
		}

		/// <summary>
		/// For 0x12345678 this gives 0x34, because the shift leaves 0x1234 and the cast keeps 0x34.
		/// </summary>
		protected internal static byte RIGHTSHIFTSECONDNIBBLE(int a)
		{
			byte b = (byte)((sbyte)(a >> global::oracle.sql.utilpack.INTYM2BYTE) & byte.MaxValue);
			return b;
		}

		protected internal static byte RIGHTSHIFTTHIRDNIBBLE(int a)
		{
			byte b = (byte)((sbyte)(a >> global::oracle.sql.utilpack.INTYM1BYTE) & byte.MaxValue);
			return b;
		}

		/// <summary>
		/// No shift is applied, so only the low byte is kept: 0x12345678 gives 0x78.
		/// </summary>
		protected internal static byte RIGHTSHIFTFOURTHNIBBLE(int a)
		{
			byte b = (byte)((sbyte)a & byte.MaxValue);
			return b;
		}

		/// <summary>
		/// The sbyte cast sign-extends, and the mask with 255 undoes that. So 0x80 becomes
		/// 0x80000000, which is int.MinValue, a negative result.
		/// </summary>
		protected internal static int LEFTSHIFTFIRSTNIBBLE(byte a)
		{
			int num = (int)((sbyte)a);
			int num2 = (num & 255) << global::oracle.sql.utilpack.INTYM3BYTE;
			return num2;
		}

		protected internal static int LEFTSHIFTSECONDNIBBLE(byte a)
		{
			int num = (int)((sbyte)a);
			int num2 = (num & 255) << global::oracle.sql.utilpack.INTYM2BYTE;
			return num2;
		}

		protected internal static int LEFTSHIFTTHIRDNIBBLE(byte a)
		{
			int num = (int)((sbyte)a);
			int num2 = (num & 255) << global::oracle.sql.utilpack.INTYM1BYTE;
			return num2;
		}

		/// <summary>
		/// These counts are not readonly, so changing one changes every method that shifts by it.
		/// </summary>
		private static int INTYM3BYTE = 24;

		private static int INTYM2BYTE = 16;

		private static int INTYM1BYTE = 8;
	}
}
