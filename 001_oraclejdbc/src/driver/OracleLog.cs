namespace oracle.jdbc.driver
{
	/// <summary>
	/// The switch of the driver's logging (tracing). It starts on when the system property
	/// oracle.jdbc.Trace is "true" when the class is first used; setTrace turns it on and off (the
	/// diagnosability MBean's LoggingEnabled attribute does so).
	/// </summary>
	public partial class OracleLog : global::java.lang.Object
	{
		private static volatile bool trace = "true" == global::java.lang.System.getProperty("oracle.jdbc.Trace");

		/// <summary>Whether logging is on.</summary>
		public static bool isEnabled()
		{
			return trace;
		}

		public static void setTrace(bool enable)
		{
			trace = enable;
		}
	}
}
