using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace oracle.jdbc.driver
{
	[Implements(new string[] { "oracle.jdbc.OracleSavepoint" })]
	[Modifiers(Modifiers.Super)]
	internal sealed class OracleSavepoint : java.lang.Object, oracle.jdbc.OracleSavepoint, java.sql.Savepoint
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 188, 232, 53, 103, 103, 231, 75, 103, 108, 135 })]
		internal OracleSavepoint()
		{
            m_id = -1;
            m_name = null;
            m_type = 0;
            m_type = 1;
            // The first call returns 1 because the seed starts at 0.
            m_id = getNextId();
            m_name = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[] { 42, 137, 110, 103, 167 })]
		public int getSavepointId()
		{
            // Only named savepoints (type 2) reject an id request, with error 118; unnamed
            // savepoints return their counter id.
            int num = m_type;
            if (num == 2)
			{
				java.sql.SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 118);
				throw ex;
			}
			return m_id;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[] { 12, 232, 37, 103, 103, 231, 91, 211, 110, 103, 167, 103, 103, 135 })]
		internal OracleSavepoint(string name)
		{
            m_id = -1;
            m_name = null;
            m_type = 0;
            // A null or empty name skips validation and is still stored as a named savepoint.
            if (name != null && name.Length != 0)
			{
				if (!OracleSql.isValidObjectName(name))
				{
					// An invalid name throws error 68 before the type and name are assigned.
					java.sql.SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68);
					throw ex;
				}
			}

            m_type = 2;
            m_name = name;
			// Named savepoints never carry a counter id, so they do not advance the shared
			// counter.
			m_id = -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[] { 66, 137, 110, 103, 167 })]
		public string getSavepointName()
		{
            int num = m_type;
            // Unnamed savepoints reject a name request with error 119; a named one returns its
            // stored name, which may be null or empty.
            if (num == 1)
			{
				java.sql.SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 119);
				throw ex;
			}
			return m_name;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[] { 91, 155 })]
		private int getNextId()
		{
			// The modulo keeps the seed below MAX_ID_VALUE, so the increment cannot overflow:
			// after 2147483645 the next id is (2147483645 + 1) % 2147483646 = 0, then 1 again.
			s_seedId = (s_seedId + 1) % MAX_ID_VALUE;
			return s_seedId;
		}

		protected internal oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			return null;
		}

		internal int getType()
		{
			// Returns 1 for unnamed and 2 for named savepoints, as both constructors assign one of
			// these.
			return m_type;
		}

		private int m_id;

		private string m_name;

		private int m_type;

		private const int MAX_ID_VALUE = 2147483646;

		private const int INVALID_ID_VALUE = -1;

		internal const int NAMED_SAVEPOINT_TYPE = 2;

		internal const int UNNAMED_SAVEPOINT_TYPE = 1;

		internal const int UNKNOWN_SAVEPOINT_TYPE = 0;

		private static int s_seedId = 0;

		public const bool TRACE = false;
	}
}
