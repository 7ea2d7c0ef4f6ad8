namespace oracle.jdbc.@internal
{
	/// <summary>
	/// The driver's own view of an NCLOB beyond oracle.jdbc.OracleNClob. The replay layer names it among the interfaces its
	/// proxies stand for (NonTxnReplayableNClob's ProxyFor, which the proxy factory reads); no member of its own is called.
	/// </summary>
	public partial interface OracleNClob : global::oracle.jdbc.OracleNClob
	{
	}
}
