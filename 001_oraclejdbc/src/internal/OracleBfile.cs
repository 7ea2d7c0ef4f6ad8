namespace oracle.jdbc.@internal
{
	/// <summary>
	/// The driver's own view of a BFILE beyond oracle.jdbc.OracleBfile. The replay layer names it among the interfaces its
	/// proxies stand for (NonTxnReplayableBfile's ProxyFor); no member of its own is called.
	/// </summary>
	public partial interface OracleBfile : global::oracle.jdbc.OracleBfile
	{
	}
}
