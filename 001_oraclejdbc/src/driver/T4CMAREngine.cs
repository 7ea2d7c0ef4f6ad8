namespace oracle.jdbc.driver
{
	/// <summary>
	/// The marshalling engine of a connection: writes the protocol's numbers, byte arrays and strings to the
	/// channel's output stream and reads them from its input stream. The engine works over the two
	/// System.IO.Stream objects its caller gives it (a socket's NetworkStream for both, or any pair of streams,
	/// such as in-memory ones). Writes collect in a buffer that flush() sends; reads take bytes as the input
	/// stream gives them. A stream that ends inside a value raises java.io.IOException, and so does any
	/// System.IO.IOException of the streams.
	///
	/// Wire encodings:
	/// - UB1: one byte.
	/// - UB2, UB4, SB4, SWORD (an SB4): in the representation that types holds for their width (B2, B4):
	///   NATIVE = fixed width, most significant byte first; UNIVERSAL = one length byte, then that many
	///   significant bytes of the magnitude, most significant first (0 is the single byte 0; the length byte's
	///   bit 0x80 marks a negative signed value).
	///   B2 and B4 start UNIVERSAL (see T4CTypeRep).
	/// - O2U (pointer marker): the UB1 1 when the pointer is set, 0 when not.
	/// - B1 array: the bytes as they are, with no length.
	/// - CLR (a length-prefixed byte array): 0 for an empty array (0xFF, a null array, also reads as empty);
	///   up to MAX_CLR_CHUNK bytes: the length as one byte, then the bytes; longer arrays: the byte LONG_CLR,
	///   then chunks of at most MAX_CLR_CHUNK bytes, each its length byte and its bytes, closed by the length 0.
	/// - DALC: a UB4 count, then, when the count is not 0, a CLR with the bytes. The count is the sender's
	///   (for text it may count characters rather than bytes).
	/// - CHR: the characters of a length the caller read before, as a CLR (nothing when the length is 0).
	/// - TEXT: bytes ending with the byte 0 (the 0 is read but not returned).
	/// - NBytes: a number of bytes the caller knows, with no length.
	/// </summary>
	internal sealed class T4CMAREngine : java.lang.Object
	{
		/// <summary>The longest CLR written in the short form, and the longest chunk of the long form.</summary>
		internal const int MAX_CLR_CHUNK = 252;

		/// <summary>The first byte of a long (chunked) CLR.</summary>
		internal const int LONG_CLR = 254;

		/// <summary>The first byte of a null CLR.</summary>
		internal const int NULL_CLR = 255;

		/// <summary>The character conversion of the connection: the server's character set.</summary>
		internal DBConversion conv;

		/// <summary>The server's protocol version, once the protocol negotiation (T4C8TTIpro) has read it.</summary>
		internal short proSvrVer;

		/// <summary>The representation of each number width.</summary>
		internal T4CTypeRep types;

		private readonly global::System.IO.Stream input;

		private readonly global::System.IO.Stream output;

		private readonly global::System.IO.MemoryStream outBuffer = new global::System.IO.MemoryStream();

		private readonly byte[] inBuffer = new byte[8192];

		private int inOffset;

		private int inLength;

		private readonly byte[] number = new byte[8];

		internal T4CMAREngine(global::System.IO.Stream input, global::System.IO.Stream output)
		{
			this.input = input;
			this.output = output;
			types = new T4CTypeRep();
		}

		/// <summary>Sends what was marshalled since the last flush and flushes the output stream.</summary>
		internal void flush()
		{
			try
			{
				if (outBuffer.Length > 0)
				{
					output.Write(outBuffer.GetBuffer(), 0, (int)outBuffer.Length);
					outBuffer.SetLength(0);
				}
				output.Flush();
			}
			catch (global::System.IO.IOException ex)
			{
				throw new global::java.io.IOException(ex);
			}
		}

		// ---- writing ----

		internal void marshalUB1(short value)
		{
			outBuffer.WriteByte((byte)value);
		}

		internal void marshalUB2(int value)
		{
			writeNumber(value & 0xFFFF, false, 2, T4CTypeRep.B2);
		}

		internal void marshalUB4(long value)
		{
			writeNumber(value & 0xFFFFFFFFL, false, 4, T4CTypeRep.B4);
		}

		internal void marshalSB4(int value)
		{
			writeNumber(value, true, 4, T4CTypeRep.B4);
		}

		/// <summary>A signed word: an SB4.</summary>
		internal void marshalSWORD(int value)
		{
			marshalSB4(value);
		}

		/// <summary>The marker of an optional pointer: 1 when it is set, 0 when not.</summary>
		internal void marshalO2U(bool set)
		{
			marshalUB1((short)(set ? 1 : 0));
		}

		/// <summary>The bytes as they are.</summary>
		internal void marshalB1Array(byte[] value)
		{
			outBuffer.Write(value, 0, value.Length);
		}

		/// <summary>The first length bytes of value as a CLR.</summary>
		internal void marshalCLR(byte[] value, int length)
		{
			if (value == null || length <= 0)
			{
				outBuffer.WriteByte(0);
				return;
			}
			if (length <= MAX_CLR_CHUNK)
			{
				outBuffer.WriteByte((byte)length);
				outBuffer.Write(value, 0, length);
				return;
			}
			outBuffer.WriteByte(LONG_CLR);
			for (int offset = 0; offset < length; offset += MAX_CLR_CHUNK)
			{
				int chunk = global::System.Math.Min(MAX_CLR_CHUNK, length - offset);
				outBuffer.WriteByte((byte)chunk);
				outBuffer.Write(value, offset, chunk);
			}
			outBuffer.WriteByte(0);
		}

		/// <summary>The array's length as UB4, then, when there are bytes, the bytes as a CLR.</summary>
		internal void marshalDALC(byte[] value)
		{
			int length = value == null ? 0 : value.Length;
			marshalUB4(length);
			if (length > 0)
			{
				marshalCLR(value, length);
			}
		}

		private void writeNumber(long value, bool signed, int width, int type)
		{
			switch (types.getRep(type))
			{
				case T4CTypeRep.UNIVERSAL:
				{
					bool negative = signed && value < 0;
					ulong magnitude = negative ? (ulong)(-value) : (ulong)value;
					int length = 0;
					while (length < 8 && (magnitude >> (8 * length)) != 0)
					{
						length++;
					}
					outBuffer.WriteByte((byte)(negative ? length | 0x80 : length));
					for (int i = length - 1; i >= 0; i--)
					{
						outBuffer.WriteByte((byte)(magnitude >> (8 * i)));
					}
					break;
				}
				default:
					for (int i = width - 1; i >= 0; i--)
					{
						outBuffer.WriteByte((byte)(value >> (8 * i)));
					}
					break;
			}
		}

		// ---- reading ----

		internal short unmarshalUB1()
		{
			return (short)readByte();
		}

		internal int unmarshalUB2()
		{
			return (int)(readNumber(2, T4CTypeRep.B2) & 0xFFFF);
		}

		internal long unmarshalUB4()
		{
			return readNumber(4, T4CTypeRep.B4) & 0xFFFFFFFFL;
		}

		/// <summary>Exactly count bytes, with no length.</summary>
		internal byte[] unmarshalNBytes(int count)
		{
			byte[] bytes = new byte[count];
			for (int i = 0; i < count; i++)
			{
				bytes[i] = (byte)readByte();
			}
			return bytes;
		}

		/// <summary>Bytes up to the byte 0, which is read but not returned; at most max bytes.</summary>
		internal byte[] unmarshalTEXT(int max)
		{
			global::System.IO.MemoryStream text = new global::System.IO.MemoryStream();
			while (text.Length < max)
			{
				int b = readByte();
				if (b == 0)
				{
					break;
				}
				text.WriteByte((byte)b);
			}
			return text.ToArray();
		}

		/// <summary>
		/// Reads a CLR into buffer from offset. count[0] receives the number of bytes stored; bytes that do
		/// not fit into the buffer are read and dropped.
		/// </summary>
		internal void unmarshalCLR(byte[] buffer, int offset, int[] count)
		{
			int stored = 0;
			int first = readByte();
			if (first == LONG_CLR)
			{
				int chunk;
				while ((chunk = readByte()) != 0)
				{
					stored += readInto(buffer, offset + stored, chunk);
				}
			}
			else if (first != NULL_CLR)
			{
				stored = readInto(buffer, offset, first);
			}
			count[0] = stored;
		}

		/// <summary>The characters of the given length (a CLR); null when the length is 0 and nothing follows.</summary>
		internal byte[] unmarshalCHR(int length)
		{
			if (length <= 0)
			{
				return null;
			}
			byte[] bytes = new byte[length];
			int[] count = new int[1];
			unmarshalCLR(bytes, 0, count);
			if (count[0] < length)
			{
				byte[] shorter = new byte[count[0]];
				global::System.Array.Copy(bytes, shorter, count[0]);
				return shorter;
			}
			return bytes;
		}

		/// <summary>A DALC's bytes (an empty array when its count is 0).</summary>
		internal byte[] unmarshalDALC()
		{
			return unmarshalDALC(new int[1]);
		}

		/// <summary>A DALC's bytes; count[0] receives the count sent before them.</summary>
		internal byte[] unmarshalDALC(int[] count)
		{
			long announced = unmarshalUB4();
			count[0] = (int)announced;
			if (announced == 0)
			{
				return new byte[0];
			}
			global::System.IO.MemoryStream bytes = new global::System.IO.MemoryStream();
			int first = readByte();
			if (first == LONG_CLR)
			{
				int chunk;
				while ((chunk = readByte()) != 0)
				{
					copyTo(bytes, chunk);
				}
			}
			else if (first != NULL_CLR)
			{
				copyTo(bytes, first);
			}
			return bytes.ToArray();
		}

		// Reads an unsigned number of the given width in the representation of its type.
		private long readNumber(int width, int type)
		{
			long value = 0;
			switch (types.getRep(type))
			{
				case T4CTypeRep.UNIVERSAL:
				{
					int length = readByte();
					// An unsigned number has no sign bit (0x80), and no more bytes than its width.
					if (length > width)
					{
						throw protocolViolation();
					}
					for (int i = 0; i < length; i++)
					{
						value = (value << 8) | (long)readByte();
					}
					break;
				}
				default:
					for (int i = 0; i < width; i++)
					{
						value = (value << 8) | (long)readByte();
					}
					break;
			}
			return value;
		}

		// Error 401: the reply does not follow the protocol.
		private global::java.sql.SQLException protocolViolation()
		{
			global::java.sql.SQLException exception = DatabaseError.createSqlException((global::oracle.jdbc.@internal.OracleConnection)null, 401);
			exception.fillInStackTrace();
			return exception;
		}

		// Stores up to length bytes at offset (as many as fit in the buffer) and drops the rest; returns how
		// many were stored.
		private int readInto(byte[] buffer, int offset, int length)
		{
			int room = global::System.Math.Max(0, global::System.Math.Min(length, buffer.Length - offset));
			for (int i = 0; i < length; i++)
			{
				int b = readByte();
				if (i < room)
				{
					buffer[offset + i] = (byte)b;
				}
			}
			return room;
		}

		private void copyTo(global::System.IO.MemoryStream bytes, int length)
		{
			for (int i = 0; i < length; i++)
			{
				bytes.WriteByte((byte)readByte());
			}
		}

		private int readByte()
		{
			if (inOffset == inLength)
			{
				int read;
				try
				{
					read = input.Read(inBuffer, 0, inBuffer.Length);
				}
				catch (global::System.IO.IOException ex)
				{
					throw new global::java.io.IOException(ex);
				}
				catch (global::System.ObjectDisposedException ex)
				{
					throw new global::java.io.IOException(ex);
				}
				if (read <= 0)
				{
					throw new global::java.io.IOException("The channel ended in the middle of the server's reply");
				}
				inOffset = 0;
				inLength = read;
			}
			return inBuffer[inOffset++];
		}
	}
}
