namespace oracle.jdbc.driver
{
	/// <summary>
	/// A function call to the server (a TTC message with code 3). doRPC writes the call (the code 3, the
	/// function's code, the call's sequence number, then the function's own fields from marshal), sends it,
	/// and reads the reply: parts that each open with a TTC code, return parameters (TTIRPA, read by readRPA)
	/// as many as the function sends, and the error/status part (TTIOER) that closes the reply. processError
	/// then judges the status (an error becomes a java.sql.SQLException with the server's number) and, when
	/// it lets the call pass, processRPA checks what readRPA read. Any other code is a protocol violation
	/// (error 401).
	/// </summary>
	internal abstract class T4CTTIfun : T4CTTIMsg
	{
		/// <summary>The error/status part of the reply.</summary>
		internal T4CTTIoer oer;

		private short funCode;

		// The version call's (T4C7Oversion) request fields and reply: the version text and its length, the
		// version number, the flags that mark each as asked for, and the length of the buffer for the text.
		internal byte[] rdbmsVersion;

		internal bool rdbmsVersionO2U;

		internal int bufLen;

		internal int retVerLen;

		internal bool retVerLenO2U;

		internal long retVerNum;

		internal bool retVerNumO2U;

		internal T4CTTIfun(T4CConnection connection, int ttcCode) : base(connection, ttcCode)
		{
			oer = new T4CTTIoer(connection);
		}

		internal void setFunCode(int funCode)
		{
			this.funCode = (short)funCode;
		}

		/// <summary>Sends the call and reads the server's reply (see the class).</summary>
		internal void doRPC()
		{
			marshalTTCcode();
			meg.marshalUB1(funCode);
			meg.marshalUB1(connection.nextTTCSequence());
			marshal();
			meg.flush();
			receive();
		}

		private void receive()
		{
			oer.init();
			while (true)
			{
				short code = meg.unmarshalUB1();
				if (code == TTIRPA)
				{
					readRPA();
				}
				else if (code == TTIOER)
				{
					oer.unmarshal();
					break;
				}
				else
				{
					global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 401);
					exception.fillInStackTrace();
					throw exception;
				}
			}
			processError();
			processRPA();
		}

		/// <summary>The function's own fields, after the call's header.</summary>
		internal abstract void marshal();

		/// <summary>
		/// Reads the return parameters. A function that expects none keeps this one: return parameters it
		/// cannot read are a protocol violation (error 401).
		/// </summary>
		internal virtual void readRPA()
		{
			global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 401);
			exception.fillInStackTrace();
			throw exception;
		}

		/// <summary>Checks what readRPA read, after the status let the call pass; nothing to check here.</summary>
		internal virtual void processRPA()
		{
		}

		/// <summary>Judges the reply's status: an error raises its SQLException.</summary>
		internal virtual void processError()
		{
			oer.processError();
		}
	}
}
