namespace oracle.jdbc.proxy
{
	/// <summary>
	/// The factory of the driver's proxies. So far only the unwrapping of a proxy is called
	/// (ProxyDelegateAction): extractDelegate.
	/// </summary>
	public partial class ProxyFactory : global::java.lang.Object
	{
		/// <summary>
		/// The object the proxy stands for. A null proxy throws NullPointerException; a proxy that
		/// is not one of the generated proxies (_Proxy_) ClassCastException.
		/// </summary>
		public static object extractDelegate(OracleProxy proxy)
		{
			if (proxy == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			_Proxy_ generated = proxy as _Proxy_;
			if (generated == null)
			{
				throw new global::java.lang.ClassCastException(global::java.lang.Object.instancehelper_getClass(proxy).getName() + " cannot be cast to oracle.jdbc.proxy._Proxy_");
			}
			return generated._getDelegate_();
		}
	}
}
