namespace oracle.jdbc.driver
{
	/// <summary>
	/// A message of the two-task protocol (TTC) on a connection: it marshals and unmarshals its fields
	/// through the connection's engine (meg). Each message type has its TTC code, which opens the message
	/// on the wire: 1 the protocol negotiation (T4C8TTIpro), 3 a function call (T4CTTIfun); messages read
	/// only as part of another (code 0) send none.
	/// </summary>
	internal abstract class T4CTTIMsg : java.lang.Object
	{
		/// <summary>The error/status part that closes every reply to a function call (T4CTTIoer).</summary>
		internal const byte TTIOER = 4;

		/// <summary>The return parameters of a function call (readRPA).</summary>
		internal const byte TTIRPA = 8;

		/// <summary>
		/// The number of requests that one iteration stands for (the RX header counts iterations in these
		/// units), and the buffer length the version call (T4C7Oversion) asks for.
		/// </summary>
		internal const int TTIEOCETS = 256;

		internal T4CConnection connection;

		internal T4CMAREngine meg;

		private readonly byte ttcCode;

		internal T4CTTIMsg(T4CConnection connection, int ttcCode)
		{
			this.connection = connection;
			this.meg = connection.mare;
			this.ttcCode = (byte)ttcCode;
		}

		/// <summary>Writes the message's TTC code.</summary>
		internal void marshalTTCcode()
		{
			meg.marshalUB1(ttcCode);
		}

		/// <summary>The connection that the message's errors name.</summary>
		protected internal virtual OracleConnection getConnectionDuringExceptionHandling()
		{
			return connection;
		}
	}
}
