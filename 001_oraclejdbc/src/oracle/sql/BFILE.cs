using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>A BFILE's locator, as the server sends it; the file is read through the connection. It stands for itself in JDBC calls.</summary>
	[Serializable]
	public class BFILE : DatumWithConnection
	{
		public BFILE(byte[] bytes) : base(bytes)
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
			return new BFILE[length];
		}

		/// <summary>The amount getBinaryStream reads from the server at a time.</summary>
		public const int READ_CHUNK_SIZE = 32768;

		/// <summary>The file's length in bytes.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual long length()
		{
			return getDBAccess().length(this);
		}

		/// <summary>Reads up to length bytes from the 1-based position into buffer; returns how many were read.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getBytes(long position, int length, byte[] buffer)
		{
			return getDBAccess().getBytes(this, position, length, buffer);
		}

		/// <summary>The file's bytes as a stream, read READ_CHUNK_SIZE bytes at a time.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual java.io.InputStream getBinaryStream()
		{
			return getDBAccess().newInputStream(this, READ_CHUNK_SIZE, 0L);
		}

		// The BFILE's connection, which reaches the file; a BFILE without one raises the closed-connection error (8).
		private BfileDBAccess getDBAccess()
		{
			oracle.jdbc.@internal.OracleConnection connection = getPhysicalConnection();
			if (connection == null)
			{
				java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 8);
				exception.fillInStackTrace();
				throw exception;
			}
			return ((oracle.jdbc.driver.OracleConnection)connection).createBfileDBAccess();
		}

		protected BFILE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
