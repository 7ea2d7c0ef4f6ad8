namespace oracle.jdbc.proxy
{
	/// <summary>
	/// An object of the driver that is a proxy: it stands for another object of the driver (its
	/// delegate) and passes calls on to it. ProxyFactory.extractDelegate gives the delegate; the
	/// updatable result set unwraps a proxy given as a column value that way.
	/// </summary>
	public partial interface OracleProxy
	{
	}
}
