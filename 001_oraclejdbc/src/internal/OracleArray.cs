namespace oracle.jdbc.@internal
{
	/// <summary>
	/// The driver's own view of an array beyond oracle.jdbc.OracleArray. The replay layer names it among the interfaces its
	/// proxies stand for (NonTxnReplayableArray's ProxyFor, which the proxy factory reads); no member of its own is called.
	/// </summary>
	public partial interface OracleArray : global::oracle.jdbc.OracleArray
	{
	}
}
