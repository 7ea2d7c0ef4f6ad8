namespace oracle.jdbc.driver
{
	/// <summary>
	/// The error/status part that closes the server's reply to a function call (TTC code TTIOER): the server's
	/// return code (0 when the call succeeded, else the server's error number) and, with an error, the
	/// error's message text in the server's character set.
	/// Wire form after the code: retCode as UB4; when it is not 0, the message length as UB2 and the message
	/// as CHR of that length.
	/// </summary>
	internal sealed class T4CTTIoer : T4CTTIMsg
	{
		/// <summary>The server's return code: 0, or the number of the server's error.</summary>
		internal int retCode;

		/// <summary>The message text's bytes (server character set); null when there is none.</summary>
		internal byte[] errorMsg;

		internal T4CTTIoer(T4CConnection connection) : base(connection, TTIOER)
		{
		}

		/// <summary>Clears the status before a call's reply is read.</summary>
		internal void init()
		{
			retCode = 0;
			errorMsg = null;
		}

		internal void unmarshal()
		{
			retCode = (int)meg.unmarshalUB4();
			if (retCode != 0)
			{
				int length = meg.unmarshalUB2();
				errorMsg = meg.unmarshalCHR(length);
			}
		}

		/// <summary>
		/// Raises the server's error as an OracleSQLException whose error code is the server's number and
		/// whose message is the server's text (or "ORA-" and the number when the reply held no text). A
		/// return code of 0 raises nothing.
		/// </summary>
		internal void processError()
		{
			if (retCode == 0)
			{
				return;
			}
			string message;
			if (errorMsg != null && errorMsg.Length > 0)
			{
				message = meg.conv.CharBytesToString(errorMsg, errorMsg.Length);
			}
			else
			{
				message = "ORA-" + retCode.ToString("D5");
			}
			OracleSQLException exception = new OracleSQLException(message, null, retCode);
			exception.fillInStackTrace();
			throw exception;
		}
	}
}
