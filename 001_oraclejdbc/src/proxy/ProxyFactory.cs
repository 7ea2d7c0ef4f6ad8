namespace oracle.jdbc.proxy
{
	/// <summary>
	/// The factory of the driver's proxies. It is made for a set of proxy base classes (the
	/// NonTxnReplayable* classes, each annotated with the interfaces it is ProxyFor), and wraps a
	/// delegate object that its caller hands in in the proxy for it: the base class is the one whose
	/// ProxyFor interfaces the delegate implements (most of them), and the proxy class is the class
	/// that derives from that base class and implements exactly those of its ProxyFor interfaces
	/// that the delegate implements (ConnectionProxy for an oracle.jdbc.OracleConnection,
	/// ProxyConnection for an oracle.jdbc.internal.OracleConnection, ResultSetProxy for an
	/// oracle.jdbc.OracleResultSet). The proxy is made through its constructor (delegate, creator,
	/// factory, cache), with a cache of its own for the proxies it hands out in turn. Where no such
	/// class exists, the generator (ClassGenerator) would write one, which ends in this build with
	/// NoClassDefFoundError (ASM is not here). An object that no base class is ProxyFor, and null,
	/// are given back as they are.
	/// The proxies call proxyForCreate, proxyForCache and proxyForCreateCache on what their
	/// delegate returns, as the method's ProxyResult policy says, and updateDelegate when their
	/// delegate is replaced.
	/// </summary>
	public partial class ProxyFactory : global::java.lang.Object
	{
		private readonly global::oracle.jdbc.proxy.AnnotationsRegistry annotationsRegistry;

		// The proxy class of each base class and set of interfaces, once found.
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Reflection.ConstructorInfo> proxyConstructors = new global::System.Collections.Generic.Dictionary<string, global::System.Reflection.ConstructorInfo>();

		// The cache each cached proxy was put in, so that updateDelegate can key it by its new delegate.
		private readonly global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::java.util.Map> cacheOfProxy = new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::java.util.Map>();

		private ProxyFactory(global::oracle.jdbc.proxy.AnnotationsRegistry annotationsRegistry)
		{
			this.annotationsRegistry = annotationsRegistry;
		}

		/// <summary>
		/// A factory for the proxy base classes given (each must carry ProxyFor, else
		/// IllegalArgumentException).
		/// </summary>
		public static ProxyFactory createProxyFactory(params global::java.lang.Class[] classes)
		{
			global::oracle.jdbc.proxy.AnnotationsRegistry registry = new global::oracle.jdbc.proxy.AnnotationsRegistry();
			foreach (global::java.lang.Class cls in classes)
			{
				registry.register(cls);
			}
			return new ProxyFactory(registry);
		}

		/// <summary>The proxy for a delegate the caller hands in, with no creator.</summary>
		public virtual object proxyFor(object @delegate)
		{
			return proxyFor(@delegate, null);
		}

		/// <summary>A new proxy for the delegate, made by creator (the proxy that handed it out, or null).</summary>
		public virtual object proxyFor(object @delegate, object creator)
		{
			return createProxy(@delegate, creator);
		}

		/// <summary>
		/// CREATE: a new proxy for what a proxy's method returned, each time; the cache is not used.
		/// </summary>
		public virtual object proxyForCreate(object @delegate, object creator, global::java.util.Map proxyCache, global::java.lang.reflect.Method method)
		{
			return createProxy(@delegate, creator);
		}

		/// <summary>
		/// CACHE: the proxy that creator's cache holds for the delegate; a delegate it has none for
		/// gets a new proxy, which the cache then keeps. A null cache throws NullPointerException.
		/// </summary>
		public virtual object proxyForCache(object @delegate, object creator, global::java.util.Map proxyCache, global::java.lang.reflect.Method method)
		{
			if (@delegate == null)
			{
				return null;
			}
			if (proxyCache == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			lock (proxyCache)
			{
				object cached = proxyCache.get(@delegate);
				if (cached != null)
				{
					return cached;
				}
				return cache(createProxy(@delegate, creator), @delegate, proxyCache);
			}
		}

		/// <summary>
		/// CREATE_CACHE: a new proxy for the delegate, which creator's cache then keeps (in place of
		/// one it held for the same delegate), so that CACHE finds it later. A null cache throws
		/// NullPointerException.
		/// </summary>
		public virtual object proxyForCreateCache(object @delegate, object creator, global::java.util.Map proxyCache, global::java.lang.reflect.Method method)
		{
			if (@delegate == null)
			{
				return null;
			}
			if (proxyCache == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			lock (proxyCache)
			{
				return cache(createProxy(@delegate, creator), @delegate, proxyCache);
			}
		}

		/// <summary>
		/// A proxy's delegate is being replaced: the cache that keeps the proxy keeps it under the new
		/// delegate from now on, and no longer under the old one. A proxy that no cache keeps (made by
		/// CREATE, or by proxyFor) is not in any; nothing changes then.
		/// </summary>
		public virtual void updateDelegate(object proxy, object oldDelegate, object newDelegate)
		{
			global::java.util.Map proxyCache;
			if (proxy == null || !cacheOfProxy.TryGetValue(proxy, out proxyCache))
			{
				return;
			}
			lock (proxyCache)
			{
				if (oldDelegate != null && proxyCache.get(oldDelegate) == proxy)
				{
					proxyCache.remove(oldDelegate);
				}
				if (newDelegate != null)
				{
					proxyCache.put(newDelegate, proxy);
				}
			}
		}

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

		/// <summary>Puts a proxy in the cache under its delegate (an object left unwrapped is not kept).</summary>
		private object cache(object proxy, object @delegate, global::java.util.Map proxyCache)
		{
			if (proxy != @delegate)
			{
				proxyCache.put(@delegate, proxy);
				cacheOfProxy.Remove(proxy);
				cacheOfProxy.Add(proxy, proxyCache);
			}
			return proxy;
		}

		/// <summary>A new proxy for the delegate; the delegate itself when nothing proxies it, null for null.</summary>
		private object createProxy(object @delegate, object creator)
		{
			global::java.lang.Class baseClass = annotationsRegistry.baseFor(@delegate);
			if (baseClass == null)
			{
				return @delegate;
			}
			global::System.Reflection.ConstructorInfo constructor = proxyConstructor(baseClass, annotationsRegistry.interfacesOf(baseClass, @delegate));
			try
			{
				return constructor.Invoke(new object[] { @delegate, creator, this, new global::java.util.IdentityHashMap() });
			}
			catch (global::System.Reflection.TargetInvocationException e)
			{
				// What the constructor, or the proxy class's initializer, threw goes to the caller as it is.
				global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		/// <summary>
		/// The constructor (delegate, creator, factory, cache) of the proxy class for the base class
		/// and interfaces: a concrete class of the base class's assembly that derives from the base
		/// class and, of its ProxyFor interfaces, implements exactly these. None: the generator's
		/// path, which throws here.
		/// </summary>
		private global::System.Reflection.ConstructorInfo proxyConstructor(global::java.lang.Class baseClass, global::java.lang.Class[] interfaces)
		{
			global::System.Text.StringBuilder key = new global::System.Text.StringBuilder(baseClass.getName());
			foreach (global::java.lang.Class face in interfaces)
			{
				key.Append(';').Append(face.getName());
			}
			lock (proxyConstructors)
			{
				global::System.Reflection.ConstructorInfo constructor;
				if (proxyConstructors.TryGetValue(key.ToString(), out constructor))
				{
					return constructor;
				}
				global::java.lang.Class[] proxyFor = annotationsRegistry.getProxyFor(baseClass);
				foreach (global::System.Type type in typesOf(baseClass.type.Assembly))
				{
					if (type.IsAbstract || type.IsInterface || !baseClass.type.IsAssignableFrom(type) || !implementsExactly(type, proxyFor, interfaces))
					{
						continue;
					}
					constructor = type.GetConstructor(new global::System.Type[] { typeof(object), typeof(object), typeof(ProxyFactory), typeof(global::java.util.Map) });
					if (constructor != null)
					{
						proxyConstructors.Add(key.ToString(), constructor);
						return constructor;
					}
				}
			}
			global::oracle.jdbc.proxy.ClassGenerator.generateBytecode(baseClass, interfaces, annotationsRegistry);
			// The generator throws before it gives any bytecode; had it given some, defining a class
			// from Java bytecode is not possible here either.
			throw new global::java.lang.NoClassDefFoundError(baseClass.getName());
		}

		/// <summary>Whether the type implements, of the ProxyFor interfaces, exactly those given.</summary>
		private static bool implementsExactly(global::System.Type type, global::java.lang.Class[] proxyFor, global::java.lang.Class[] interfaces)
		{
			foreach (global::java.lang.Class face in proxyFor)
			{
				if (face.type.IsAssignableFrom(type) != (global::System.Array.IndexOf(interfaces, face) >= 0))
				{
					return false;
				}
			}
			return true;
		}

		private static global::System.Type[] typesOf(global::System.Reflection.Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (global::System.Reflection.ReflectionTypeLoadException e)
			{
				return global::System.Array.FindAll(e.Types, t => t != null);
			}
		}
	}
}
