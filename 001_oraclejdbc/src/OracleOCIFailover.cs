namespace oracle.jdbc
{
	/// <summary>
	/// The callback an application registers with registerTAFCallback to hear of the failover of a connection of the
	/// native (OCI) driver. The thin driver has no such failover; here it is only the type of that parameter.
	/// </summary>
	public partial interface OracleOCIFailover
	{
	}
}
