using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>A BLOB's locator, as the server sends it; the content is read through the connection. It stands for itself in JDBC calls.</summary>
	[Serializable]
	public class BLOB : DatumWithConnection, java.sql.Blob
	{
		public BLOB(byte[] bytes) : base(bytes)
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
			return new BLOB[length];
		}

		/// <summary>
		/// The amount of the BLOB's start that came with the row that held its locator (prefetched): the bytes,
		/// how many of them count, and the BLOB's whole length then; none until the row's reader gives them.
		/// </summary>
		[NonSerialized]
		private byte[] prefetchedData;

		[NonSerialized]
		private int prefetchedDataSize;

		[NonSerialized]
		private long prefetchedLength = -1L;

		[NonSerialized]
		private bool activePrefetch;

		[NonSerialized]
		private int chunkSize = -1;

		/// <summary>Whether reads may use the prefetched bytes and length.</summary>
		public virtual bool isActivePrefetch()
		{
			return activePrefetch;
		}

		public virtual void setActivePrefetch(bool setting)
		{
			activePrefetch = setting;
		}

		/// <summary>Drops what the BLOB keeps of its content: the prefetched bytes and length, and the chunk size.</summary>
		public virtual void clearCachedData()
		{
			prefetchedData = null;
			prefetchedDataSize = 0;
			prefetchedLength = -1L;
			chunkSize = -1;
		}

		public virtual byte[] getPrefetchedData()
		{
			return prefetchedData;
		}

		public virtual int getPrefetchedDataSize()
		{
			return prefetchedDataSize;
		}

		/// <summary>
		/// Keeps the prefetched start of the BLOB (size bytes of data) and its whole length, and lets reads use them.
		/// </summary>
		internal void setPrefetchedData(byte[] data, int size, long length)
		{
			prefetchedData = data;
			prefetchedDataSize = size;
			prefetchedLength = length;
			activePrefetch = true;
		}

		/// <summary>The BLOB's length in bytes: the prefetched length while prefetch is active, else the server's.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual long length()
		{
			if (activePrefetch && prefetchedLength != -1L)
			{
				return prefetchedLength;
			}
			return getDBAccess().length(this);
		}

		/// <summary>Reads up to length bytes from the 1-based position into buffer; returns how many were read.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getBytes(long position, int length, byte[] buffer)
		{
			return getDBAccess().getBytes(this, position, length, buffer);
		}

		/// <summary>Writes length bytes of bytes, from offset, at the 1-based position; returns how many were written.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int putBytes(long position, byte[] bytes, int offset, int length)
		{
			return getDBAccess().putBytes(this, position, bytes, offset, length);
		}

		/// <summary>The BLOB's chunk size, asked of the server once.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getChunkSize()
		{
			if (chunkSize == -1)
			{
				chunkSize = getDBAccess().getChunkSize(this);
			}
			return chunkSize;
		}

		/// <summary>The size of the buffer that the BLOB's streams fill before a round trip: one chunk.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getBufferSize()
		{
			return getChunkSize();
		}

		/// <summary>A stream that writes the BLOB's bytes from the 1-based position on, a buffer (getBufferSize) at a time.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual java.io.OutputStream setBinaryStream(long pos)
		{
			return new oracle.jdbc.driver.OracleBlobOutputStream(this, getBufferSize(), pos);
		}

		/// <summary>The BLOB's bytes as a stream, read a chunk at a time.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual java.io.InputStream getBinaryStream()
		{
			return getDBAccess().newInputStream(this, getChunkSize(), 0L);
		}

		// The BLOB's connection, which reaches the content; a BLOB without one raises the closed-connection error (8).
		private BlobDBAccess getDBAccess()
		{
			oracle.jdbc.@internal.OracleConnection connection = getPhysicalConnection();
			if (connection == null)
			{
				java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 8);
				exception.fillInStackTrace();
				throw exception;
			}
			return ((oracle.jdbc.driver.OracleConnection)connection).createBlobDBAccess();
		}

		protected BLOB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
