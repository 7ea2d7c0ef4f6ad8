namespace oracle.jdbc.@internal
{
	/// <summary>
	/// The driver's own view of an opaque value beyond oracle.jdbc.OracleOpaque. The replay layer names it among the interfaces its
	/// proxies stand for (NonTxnReplayableOpaque's ProxyFor, which the proxy factory reads); no member of its own is called.
	/// </summary>
	public partial interface OracleOpaque : global::oracle.jdbc.OracleOpaque
	{
	}
}
