namespace oracle.jdbc.driver
{
	/// <summary>
	/// The LOB operations call (a function call, T4CTTIfun, with function code LOB_OPERATION): one call per
	/// operation on a LOB or BFILE that a locator names. The subclasses T4C8TTIBlob, T4C8TTIClob and T4C8TTIBfile
	/// offer the operations of their kind of LOB; this class holds the operations they share and the call's layout.
	///
	/// Request fields, after the call's header (03, the function code, the sequence number):
	///   operation UB4 (one of the OP_ codes below), locator DALC, offset UB4 (1-based; 0 when the operation has
	///   none), amount UB4 (bytes, or characters for a CLOB; 0 when none), argument UB4 (the open mode, or the
	///   duration of a temporary LOB), flag UB1 (1 to cache a temporary LOB), data: its length UB4 and, when not 0,
	///   the bytes as a CLR (the bytes to write).
	/// Reply: one return-parameters part (TTIRPA) holding locator DALC (the locator as the server holds it now:
	///   the new locator of a temporary LOB; empty when unchanged), amount UB4 (the length, the chunk size, or the
	///   amount read or written), flag UB1 (whether the LOB or file is open, or the file exists), data DALC (the
	///   bytes read); then the status (TTIOER) that closes every reply.
	/// Offsets and amounts travel as UB4, so this layout reaches LOB positions up to 4294967295.
	/// </summary>
	internal abstract class T4C8TTILob : T4CTTIfun
	{
		/// <summary>The function code of the LOB operations call.</summary>
		internal const int LOB_OPERATION = 100;

		internal const int OP_GET_LENGTH = 1;

		internal const int OP_READ = 2;

		internal const int OP_WRITE = 3;

		internal const int OP_TRIM = 4;

		internal const int OP_GET_CHUNK_SIZE = 5;

		internal const int OP_OPEN = 6;

		internal const int OP_CLOSE = 7;

		internal const int OP_IS_OPEN = 8;

		internal const int OP_CREATE_TEMPORARY = 9;

		internal const int OP_FREE_TEMPORARY = 10;

		internal const int OP_FILE_EXISTS = 11;

		// The request.
		private int operation;

		private byte[] locator;

		private long offset;

		private long amount;

		private int argument;

		private bool flag;

		private byte[] data;

		private int dataOffset;

		private int dataLength;

		// The reply.
		internal byte[] replyLocator;

		internal long replyAmount;

		internal bool replyFlag;

		internal byte[] replyData;

		internal T4C8TTILob(T4CConnection connection) : base(connection, 3)
		{
			setFunCode(LOB_OPERATION);
		}

		/// <summary>
		/// Sends one operation and reads its reply into the reply fields. A locator that the server returns with
		/// the length of the one sent replaces its bytes in place, so the LOB object that shares the array sees
		/// the server's state.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal void call(int operation, byte[] locator, long offset, long amount, int argument, bool flag, byte[] data, int dataOffset, int dataLength)
		{
			this.operation = operation;
			this.locator = locator;
			this.offset = offset;
			this.amount = amount;
			this.argument = argument;
			this.flag = flag;
			this.data = data;
			this.dataOffset = dataOffset;
			this.dataLength = data == null ? 0 : dataLength;
			replyLocator = null;
			replyAmount = 0L;
			replyFlag = false;
			replyData = null;
			try
			{
				doRPC();
			}
			finally
			{
				this.locator = null;
				this.data = null;
			}
			if (locator != null && replyLocator != null && replyLocator.Length == locator.Length)
			{
				global::System.Array.Copy(replyLocator, locator, locator.Length);
			}
		}

		internal override void marshal()
		{
			meg.marshalUB4(operation);
			meg.marshalDALC(locator);
			meg.marshalUB4(offset);
			meg.marshalUB4(amount);
			meg.marshalUB4(argument);
			meg.marshalUB1((short)(flag ? 1 : 0));
			meg.marshalUB4(dataLength);
			if (dataLength > 0)
			{
				byte[] bytes = data;
				if (dataOffset != 0)
				{
					bytes = new byte[dataLength];
					global::System.Array.Copy(data, dataOffset, bytes, 0, dataLength);
				}
				meg.marshalCLR(bytes, dataLength);
			}
		}

		internal override void readRPA()
		{
			replyLocator = meg.unmarshalDALC();
			replyAmount = meg.unmarshalUB4();
			replyFlag = meg.unmarshalUB1() != 0;
			replyData = meg.unmarshalDALC();
		}

		/// <summary>The LOB's length: bytes, or characters for a CLOB.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal long getLength(byte[] locator)
		{
			call(OP_GET_LENGTH, locator, 0L, 0L, 0, false, null, 0, 0);
			return replyAmount;
		}

		/// <summary>
		/// Reads up to length bytes from the 1-based offset into buffer from bufferOffset; returns the number of
		/// bytes stored (the bytes the server sent, at most length and at most the room in the buffer).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal long read(byte[] locator, long offset, long length, byte[] buffer, int bufferOffset)
		{
			call(OP_READ, locator, offset, length, 0, false, null, 0, 0);
			int count = (int)global::System.Math.Min(global::System.Math.Min((long)replyData.Length, length), (long)(buffer.Length - bufferOffset));
			global::System.Array.Copy(replyData, 0, buffer, bufferOffset, count);
			return count;
		}

		/// <summary>Opens the LOB or file in the given mode.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal void open(byte[] locator, int mode)
		{
			call(OP_OPEN, locator, 0L, 0L, mode, false, null, 0, 0);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal void close(byte[] locator)
		{
			call(OP_CLOSE, locator, 0L, 0L, 0, false, null, 0, 0);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal bool isOpen(byte[] locator)
		{
			call(OP_IS_OPEN, locator, 0L, 0L, 0, false, null, 0, 0);
			return replyFlag;
		}
	}
}
