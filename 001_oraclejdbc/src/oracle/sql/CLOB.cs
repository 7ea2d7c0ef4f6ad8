using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>A CLOB's locator, as the server sends it; the content is read through the connection. It stands for itself in JDBC calls.</summary>
	[Serializable]
	public class CLOB : DatumWithConnection
	{
		public CLOB(byte[] bytes) : base(bytes)
		{
		}

		public override object toJdbc()
		{
			return this;
		}

		/// <summary>It converts to no other Java class.</summary>
		public override bool isConvertibleTo(java.lang.Class c)
		{
			return false;
		}

		public override object makeJdbcArray(int length)
		{
			return new CLOB[length];
		}

		/// <summary>
		/// The size of the buffer that the CLOB's streams fill before a round trip. Writing a CLOB goes through a
		/// temporary or selected CLOB's locator on the server, which no message of the driver writes: the
		/// unsupported-feature error (23).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getBufferSize()
		{
			java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createUnsupportedFeatureSqlException();
			exception.fillInStackTrace();
			throw exception;
		}

		/// <summary>The CLOB's length in characters.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual long length()
		{
			return getDBAccess().length(this);
		}

		/// <summary>Reads up to length characters from the 1-based position into buffer; returns how many were read.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getChars(long position, int length, char[] buffer)
		{
			return getDBAccess().getChars(this, position, length, buffer);
		}

		// The CLOB's connection, which reaches the content; a CLOB without one raises the closed-connection error (8).
		private ClobDBAccess getDBAccess()
		{
			oracle.jdbc.@internal.OracleConnection connection = getPhysicalConnection();
			if (connection == null)
			{
				java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 8);
				exception.fillInStackTrace();
				throw exception;
			}
			return ((oracle.jdbc.driver.OracleConnection)connection).createClobDBAccess();
		}

		protected CLOB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
