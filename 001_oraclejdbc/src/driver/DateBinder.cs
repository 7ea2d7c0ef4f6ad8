/*
 * Binds a parameter's java.sql.Date into the 7-byte DATE slot of the bind buffer, with the time
 * fixed at midnight. copyingBinder hands back the statement class's shared static date copying
 * binder.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace oracle.jdbc.driver
{
	[SourceFile("OraclePreparedStatement.java")]
	internal class DateBinder : DateCommonBinder
	{
		internal Binder theDateCopyingBinder;

		public const bool TRACE = false;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureDateBinderLoaded()
		{
		}

		/// <summary>
		/// Shared with DateCopyingBinder so both report the same type code and a 7-byte length.
		/// </summary>
		internal static void init(Binder thisBinder)
		{
			thisBinder.type = 12;
			thisBinder.bytelen = 7;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DateBinder()
		{
			this.theDateCopyingBinder = OraclePreparedStatementReadOnly.theStaticDateCopyingBinder;
			DateBinder.init(this);
		}

		internal override Binder copyingBinder()
		{
			return this.theDateCopyingBinder;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void bind(OraclePreparedStatement stmt, int rowNum, int sqlType, int pos, byte[] rowSpaceByte, char[] rowSpaceChar, short[] rowSpaceIndicator, int bytePitch, int charPitch, int byteOffset, int charOffset, int lenOffset, int nullOffset, bool forNullSet)
		{
			java.sql.Date[] dates = stmt.parameterDate[pos];
			java.sql.Date date = dates[rowNum];
			// The date is read before the slot is cleared, so the current value is still bound on
			// this call.
			if (forNullSet)
			{
				dates[rowNum] = null;
			}
			if (date == null)
			{
				// -1 marks SQL NULL; the data bytes are left untouched.
				rowSpaceIndicator[nullOffset] = -1;
			}
			else
			{
				rowSpaceIndicator[nullOffset] = 0;
				DateCommonBinder.setOracleCYMD(date.getTime(), rowSpaceByte, byteOffset, stmt);
				// Time bytes are stored plus one, so three 1s encode 00:00:00. This overwrites
				// whatever time setOracleCYMD's caller might otherwise write.
				rowSpaceByte[6 + byteOffset] = 1;
				rowSpaceByte[5 + byteOffset] = 1;
				rowSpaceByte[4 + byteOffset] = 1;
				rowSpaceIndicator[lenOffset] = (short)bytePitch;
			}
		}

		static DateBinder()
		{
			DateCommonBinder.EnsureDateCommonBinderLoaded();
		}
	}
}
