namespace oracle.jdbc.@internal
{
	/// <summary>
	/// The driver's own view of a BLOB beyond oracle.jdbc.OracleBlob. The replay layer names it among the interfaces its
	/// proxies stand for (NonTxnReplayableBlob's ProxyFor); no member of its own is called.
	/// </summary>
	public partial interface OracleBlob : global::oracle.jdbc.OracleBlob
	{
	}
}
