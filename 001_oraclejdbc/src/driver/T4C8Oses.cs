namespace oracle.jdbc.driver
{
	/// <summary>
	/// The session switch call (a function call, T4CTTIfun, with function code SESSION_SWITCH): moves the
	/// connection's work to the session that a session id and serial number name, in a mode (1: back to that
	/// session when a proxy session ends).
	/// Request fields, after the call's header: session id UB4, serial number UB4, mode UB4. The reply is the
	/// status (TTIOER) alone.
	/// </summary>
	internal sealed class T4C8Oses : T4CTTIfun
	{
		/// <summary>The function code of the session switch call.</summary>
		internal const int SESSION_SWITCH = 101;

		private int sessionId;

		private int serialNumber;

		private int mode;

		internal T4C8Oses(T4CConnection connection) : base(connection, 3)
		{
			setFunCode(SESSION_SWITCH);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
		internal void doO80SES(int sessionId, int serialNumber, int mode)
		{
			this.sessionId = sessionId;
			this.serialNumber = serialNumber;
			this.mode = mode;
			doRPC();
		}

		internal override void marshal()
		{
			meg.marshalUB4(sessionId);
			meg.marshalUB4(serialNumber);
			meg.marshalUB4(mode);
		}
	}
}
