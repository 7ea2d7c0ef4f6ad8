namespace oracle.jdbc.@internal
{
	/// <summary>
	/// The driver's own view of a struct beyond oracle.jdbc.OracleStruct. The replay layer names it among the interfaces its
	/// proxies stand for (NonTxnReplayableStruct's ProxyFor, which the proxy factory reads); no member of its own is called.
	/// </summary>
	public partial interface OracleStruct : global::oracle.jdbc.OracleStruct
	{
	}
}
