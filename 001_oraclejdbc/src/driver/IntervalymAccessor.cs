/*
 * Reads year-to-month interval column values out of a statement's shared row buffers. The
 * constructors call init and then initForDataAccess, which sizes each row slot at 5 bytes or at a
 * smaller positive maximum length. getINTERVALYM computes a row's offset, copies its bytes and
 * wraps them in an INTERVALYM. getString repeats the lookup to return text, and getObject and
 * getOracleObject delegate to getINTERVALYM. A row whose indicator is -1 yields null from every
 * getter.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;
using oracle.sql;

namespace oracle.jdbc.driver
{
	internal class IntervalymAccessor : Accessor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void TriggerStaticInit()
		{
		}

		[Throws(new string[]{"java.sql.SQLException"})]
		internal override void initForDataAccess(int num, int num2, string str)
		{
			// Zero means keep the external type chosen by init; a nonzero value overrides it.
			if (num != 0)
				externalType = num;

			internalTypeMaxLength = 5;
			// A positive maximum under 5 shrinks the slot: num2 = 3 gives 3, while 0 or 9 keep 5.
			if (num2 > 0 && num2 < internalTypeMaxLength)
				internalTypeMaxLength = num2;

			// Row offsets in the getters are multiples of byteLength, so this must equal the slot
			// size.
			byteLength = internalTypeMaxLength;
		}

		[Throws(new string[]{"java.sql.SQLException"})]
		[LineNumberTable(new byte[] {126, 130, 200, 110, 103, 231, 70, 146, 112, 144, 136, 144, 168})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override INTERVALYM getINTERVALYM(int i)
		{
			INTERVALYM intervalym = null;
			// Throws when no row buffers exist yet, before any array is indexed.
			if (rowSpaceIndicator == null)
			{
				java.sql.SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 21);
				java.lang.Throwable.instancehelper_fillInStackTrace(ex);
				throw ex;
			}
			if (rowSpaceIndicator[indicatorIndex + i] != -1)
			{
				// Offset of row i: with columnIndex 40 and byteLength 5, row 3 starts at 55.
				int start = columnIndex + byteLength * i;
				// The copied length is the row's own length entry, which may be less than
				// byteLength.
				int num = rowSpaceIndicator[lengthIndex + i];
				byte[] buf = new byte[num];
				ByteCodeHelper.arraycopy_primitive_1(rowSpaceByte, start, buf, 0, num);
				intervalym = new INTERVALYM(buf);
			}
			return intervalym;
		}
		
		[Throws(new string[]{"java.sql.SQLException"})]
		[LineNumberTable(new byte[] {159, 136, 101, 136, 115, 140})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IntervalymAccessor(OracleStatement oraclestatement, int i, short word0, int j, bool flag) : base()
		{
			int i1 = (int) word0;
			int j1 = flag ? 1 : 0;
			// Both types are set to 182; initForDataAccess then overrides the external type only
			// for a nonzero j.
			init(oraclestatement, 182, 182, (short)(i1), j1 != 0);
			initForDataAccess(j, i, null);
		}
		
		[Throws(new string[]{"java.sql.SQLException"})]
		[LineNumberTable(new byte[] {159, 134, 165, 136, 115, 153, 139})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IntervalymAccessor(OracleStatement oraclestatement, int i, bool flag, int j, int k, int l, int i1, int j1, short word0) : base()
		{
			int i2 = (int) word0;
			int j2 = flag ? 1 : 0;
			init(oraclestatement, 182, 182, (short)(i2), false);
			// Passing 0 to initForDataAccess next leaves the external type as initForDescribe and
			// init set it.
			initForDescribe(182, i, j2 != 0, j, k, l, i1, j1, (short)(i2), null);
			initForDataAccess(0, i, null);
		}
		
		[Throws(new string[]{"java.sql.SQLException"})]
		[LineNumberTable(new byte[] {27, 130, 200, 110, 103, 231, 70, 146, 112, 144, 104, 144, 173})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override string getString(int i)
		{
			string str = null;
			if (rowSpaceIndicator == null)
			{
				java.sql.SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 21);
				java.lang.Throwable.instancehelper_fillInStackTrace(ex);
				throw ex;
			}
			if (rowSpaceIndicator[indicatorIndex + i] != -1)
			{
				int start = columnIndex + byteLength * i;
				int num = rowSpaceIndicator[lengthIndex + i];
				byte[] buf = new byte[num];
				ByteCodeHelper.arraycopy_primitive_1(rowSpaceByte, start, buf, 0, num);
				// Same copy as getINTERVALYM, returning the value's text instead; null rows return
				// null.
				str = new INTERVALYM(buf).toString();
			}
			return str;
		}

		[Throws(new string[]{"java.sql.SQLException"})]
		[LineNumberTable((ushort)118)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override object getObject(int i)
		{
			return getINTERVALYM(i);
		}

		[Throws(new string[]{"java.sql.SQLException"})]
		[LineNumberTable((ushort)141)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override oracle.sql.Datum getOracleObject(int i)
		{
			return getINTERVALYM(i);
		}

		[Throws(new string[]{"java.sql.SQLException"})]
		[LineNumberTable((ushort)158)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override object getObject(int i, Map map)
		{
			return getINTERVALYM(i);
		}

		static IntervalymAccessor()
		{
			// Runs Accessor.ox() once on first use of the type; calling the empty
			// TriggerStaticInit runs it.
			Accessor.ox();
		}
		
		public const bool TRACE = false;
		/// <summary>
		/// Matches the 5-byte cap that initForDataAccess writes as a literal.
		/// </summary>
		internal const int maxLength = 5;
	}
}
