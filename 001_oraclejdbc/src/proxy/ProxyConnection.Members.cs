namespace oracle.jdbc.proxy
{
	/// <summary>
	/// ProxyConnection's construction: the constructor ProxyFactory calls, the caller identity that the static
	/// initializer's look-ups pass (GetCallerId, as ProxyMethodCollector keeps its own), and the _Proxy_ bridge to the
	/// typed _getDelegate_.
	/// </summary>
	public partial class ProxyConnection
	{
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;

		/// <summary>A proxy forwarding to the internal connection delegate, made by the factory (proxyFactory) for the creator; proxyCache keeps the proxies of the objects it returns.</summary>
		public ProxyConnection(object @delegate, object creator, global::oracle.jdbc.proxy.ProxyFactory proxyFactory, global::java.util.Map proxyCache)
		{
			this.@delegate = (global::oracle.jdbc.@internal.OracleConnection)@delegate;
			this.creator = creator;
			this.proxyFactory = proxyFactory;
			this.proxyCache = proxyCache;
		}

		object global::oracle.jdbc.proxy._Proxy_._getDelegate_()
		{
			return _getDelegate_();
		}

		void global::System.IDisposable.Dispose()
		{
			close();
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new CallerIdentity();
			}
			return callerId;
		}

		private sealed class CallerIdentity : global::ikvm.@internal.CallerID
		{
			internal CallerIdentity()
			{
			}
		}
	}
}
