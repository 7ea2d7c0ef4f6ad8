namespace oracle.jdbc.proxy
{
	/// <summary>
	/// What the generated proxies of the driver implement: _getDelegate_ gives the object the proxy
	/// passes calls on to. The proxies unwrap their arguments with it, casting the result to the
	/// type they pass on, so the interface gives it as an object.
	/// </summary>
	public partial interface _Proxy_ : OracleProxy
	{
		object _getDelegate_();
	}
}
