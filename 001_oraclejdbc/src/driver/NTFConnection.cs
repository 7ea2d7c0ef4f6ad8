namespace oracle.jdbc.driver
{
	/// <summary>
	/// One line of notifications: a connection the database opened to the client's notification
	/// port, which NTFListener accepted. Its thread reads the notification messages from the line
	/// until the database ends it or the listener closes it (closeThisConnection, then interrupt,
	/// which closes the line under a blocked read); each message goes to the registration it names
	/// (NTFManager.getRegistration), whose listeners get the event. A message for a registration
	/// that is gone, of a kind not known, or whose fields do not fit its length is passed over; a
	/// length outside 5 bytes to 16 MB ends the line.
	///
	/// The messages, numbers big-endian:
	/// <code>
	///   message  := length(4: the bytes that follow) kind(1) jdbcRegId(4) fields
	///   kind 1, a change (NTFDCNEvent):
	///     fields := eventType(4) regId(8) transactionId(bytes) databaseName(text) tableCount(2)
	///               { operations(4) tableName(text) } * tableCount
	///   kind 2, a queue notification (NTFAQEvent):
	///     fields := eventType(4) queueName(text) consumerName(text) messageId(bytes) payload(bytes)
	///   bytes    := count(4) the bytes;  text := bytes in UTF-8, a count of -1 for null
	/// </code>
	/// </summary>
	internal sealed partial class NTFConnection : global::java.lang.Thread
	{
		internal const int DCN_MESSAGE = 1;

		internal const int AQ_MESSAGE = 2;

		// The longest message taken; a longer length means the line is out of step.
		private const int MAX_MESSAGE_LENGTH = 1 << 24;

		private readonly NTFManager manager;

		private readonly global::java.nio.channels.SocketChannel channel;

		private volatile bool needsToBeClosed;

		/// <summary>Runs the class's static initialization; the listener calls it before making a connection.</summary>
		internal static void rf()
		{
		}

		/// <summary>
		/// A line over the accepted channel, which may be null when the peer went before it was
		/// accepted (the thread then ends at once). The thread is a daemon: a line the database
		/// keeps open does not keep the process alive.
		/// </summary>
		internal NTFConnection(NTFManager manager, global::java.nio.channels.SocketChannel channel)
			: base("NTFConnection")
		{
			this.manager = manager;
			this.channel = channel;
			setDaemon(true);
		}

		public override void run()
		{
			if (channel == null)
			{
				return;
			}
			try
			{
				global::java.io.InputStream input = channel.socket().getInputStream();
				byte[] header = new byte[4];
				while (!needsToBeClosed)
				{
					if (!readFully(input, header))
					{
						break;
					}
					int length = getInt(header, 0);
					if (length < 5 || length > MAX_MESSAGE_LENGTH)
					{
						break;
					}
					byte[] body = new byte[length];
					if (!readFully(input, body))
					{
						break;
					}
					dispatch(body);
				}
			}
			catch (global::java.io.IOException)
			{
				// The line was closed: by the database, or by closeThisConnection and the interrupt.
			}
			finally
			{
				channel.close();
			}
		}

		/// <summary>Marks the line to be closed; the interrupt that follows wakes a blocked read, which closes it.</summary>
		internal void closeThisConnection()
		{
			needsToBeClosed = true;
		}

		/// <summary>Reads buffer full; false when the line ends first.</summary>
		private static bool readFully(global::java.io.InputStream input, byte[] buffer)
		{
			int done = 0;
			while (done < buffer.Length)
			{
				int n = input.read(buffer, done, buffer.Length - done);
				if (n < 0)
				{
					return false;
				}
				done += n;
			}
			return true;
		}

		private void dispatch(byte[] body)
		{
			int kind = body[0] & 0xFF;
			int jdbcRegId = getInt(body, 1);
			NTFRegistration registration = manager.getRegistration(jdbcRegId);
			if (registration == null)
			{
				return;
			}
			int position = 5;
			try
			{
				if (kind == DCN_MESSAGE)
				{
					int eventType = getInt(body, takeBytes(body, ref position, 4));
					long regId = ((long)getInt(body, takeBytes(body, ref position, 4)) << 32) | (uint)getInt(body, takeBytes(body, ref position, 4));
					byte[] transactionId = readBytes(body, ref position);
					string databaseName = readText(body, ref position);
					int start = takeBytes(body, ref position, 2);
					int tableCount = ((body[start] & 0xFF) << 8) | (body[start + 1] & 0xFF);
					string[] tableNames = new string[tableCount];
					int[] tableOperations = new int[tableCount];
					for (int i = 0; i < tableCount; i++)
					{
						tableOperations[i] = getInt(body, takeBytes(body, ref position, 4));
						tableNames[i] = readText(body, ref position);
					}
					registration.notify(new NTFDCNEvent(registration, eventType, regId, transactionId ?? new byte[0], databaseName, tableNames, tableOperations));
				}
				else if (kind == AQ_MESSAGE)
				{
					int eventType = getInt(body, takeBytes(body, ref position, 4));
					string queueName = readText(body, ref position);
					string consumerName = readText(body, ref position);
					byte[] messageId = readBytes(body, ref position);
					byte[] payload = readBytes(body, ref position);
					registration.notify(new NTFAQEvent(registration, eventType, queueName, consumerName, messageId, payload));
				}
			}
			catch (global::System.IndexOutOfRangeException)
			{
				// The fields run past the message: the message is passed over.
			}
		}

		/// <summary>The position of the next count bytes, moving past them; IndexOutOfRangeException when the body ends first.</summary>
		private static int takeBytes(byte[] body, ref int position, int count)
		{
			if (count < 0 || position + count > body.Length)
			{
				throw new global::System.IndexOutOfRangeException();
			}
			int start = position;
			position += count;
			return start;
		}

		/// <summary>A count of 4 bytes, then that many bytes; a count of -1 is null.</summary>
		private static byte[] readBytes(byte[] body, ref int position)
		{
			int count = getInt(body, takeBytes(body, ref position, 4));
			if (count == -1)
			{
				return null;
			}
			int start = takeBytes(body, ref position, count);
			byte[] bytes = new byte[count];
			global::System.Array.Copy(body, start, bytes, 0, count);
			return bytes;
		}

		private static string readText(byte[] body, ref int position)
		{
			byte[] bytes = readBytes(body, ref position);
			return bytes == null ? null : global::System.Text.Encoding.UTF8.GetString(bytes);
		}

		private static int getInt(byte[] bytes, int offset)
		{
			return ((bytes[offset] & 0xFF) << 24) | ((bytes[offset + 1] & 0xFF) << 16) | ((bytes[offset + 2] & 0xFF) << 8) | (bytes[offset + 3] & 0xFF);
		}
	}
}
