namespace oracle.jdbc.oci
{
	/// <summary>
	/// The OCI (T2C) connection that takes part in the native client's connection pooling
	/// (T2CDriverExtension makes it when the property is_connection_pooling is "true"); it works as
	/// a T2CConnection does, through the native client library.
	/// </summary>
	internal partial class OracleOCIConnection : global::oracle.jdbc.driver.T2CConnection
	{
		internal OracleOCIConnection(string url, global::java.util.Properties info, global::oracle.jdbc.driver.T2CDriverExtension driverExtension)
			: base(url, info, driverExtension)
		{
		}
	}
}
