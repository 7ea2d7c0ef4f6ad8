namespace oracle.jdbc.@internal
{
	/// <summary>
	/// The driver's own view of a CLOB beyond oracle.jdbc.OracleClob. The replay layer names it among the interfaces its
	/// proxies stand for (NonTxnReplayableClob's ProxyFor); no member of its own is called.
	/// </summary>
	public partial interface OracleClob : global::oracle.jdbc.OracleClob
	{
	}
}
