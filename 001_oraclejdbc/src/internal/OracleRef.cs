namespace oracle.jdbc.@internal
{
	/// <summary>
	/// The driver's own view of a REF beyond oracle.jdbc.OracleRef. The replay layer names it among the interfaces its
	/// proxies stand for (NonTxnReplayableRef's ProxyFor, which the proxy factory reads); no member of its own is called.
	/// </summary>
	public partial interface OracleRef : global::oracle.jdbc.OracleRef
	{
	}
}
