namespace oracle.jdbc.driver
{
	/// <summary>
	/// The management interface of the driver's diagnosability MBean (OracleDiagnosabilityMBean):
	/// the attribute LoggingEnabled (read and written), and whether the bean manages state or
	/// provides statistics.
	/// </summary>
	public partial interface DiagnosabilityMXBean
	{
		bool getLoggingEnabled();

		void setLoggingEnabled(bool b);

		bool stateManageable();

		bool statisticsProvider();
	}
}
