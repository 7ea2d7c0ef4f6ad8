namespace oracle.jdbc.proxy
{
	/// <summary>
	/// What the annotations of the proxy base classes that a ProxyFactory was made for say at class
	/// level: the interfaces each one is ProxyFor, and its ProxyResult policy for the methods that
	/// carry none of their own. It tells the factory which base class a delegate gets its proxy from:
	/// of those whose ProxyFor interfaces the delegate implements, a subclass before its ancestor,
	/// else the one with the most of them.
	/// </summary>
	internal sealed partial class AnnotationsRegistry : global::java.lang.Object
	{
		// The registered base classes, in registration order, with their ProxyFor interfaces.
		private readonly global::System.Collections.Generic.List<global::java.lang.Class> bases = new global::System.Collections.Generic.List<global::java.lang.Class>();

		private readonly global::System.Collections.Generic.Dictionary<global::java.lang.Class, global::java.lang.Class[]> proxyFor = new global::System.Collections.Generic.Dictionary<global::java.lang.Class, global::java.lang.Class[]>();

		private readonly global::System.Collections.Generic.Dictionary<global::java.lang.Class, global::oracle.jdbc.proxy.annotation.ProxyResultPolicy> policies = new global::System.Collections.Generic.Dictionary<global::java.lang.Class, global::oracle.jdbc.proxy.annotation.ProxyResultPolicy>();

		internal AnnotationsRegistry()
		{
		}

		/// <summary>
		/// Reads a proxy base class's ProxyFor interfaces and class-level ProxyResult. A class without
		/// ProxyFor, or whose ProxyFor names no class or a class that is not an interface, throws
		/// IllegalArgumentException; registering a class again changes nothing.
		/// </summary>
		internal void register(global::java.lang.Class cls)
		{
			if (cls == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			lock (bases)
			{
				if (proxyFor.ContainsKey(cls))
				{
					return;
				}
				global::oracle.jdbc.proxy.annotation.ProxyFor annotation = (global::oracle.jdbc.proxy.annotation.ProxyFor)cls.getAnnotation(global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.ProxyFor>.Value);
				if (annotation == null)
				{
					throw new global::java.lang.IllegalArgumentException(cls.getName() + " is not annotated with @ProxyFor");
				}
				global::java.lang.Class[] interfaces = annotation.value();
				if (interfaces == null || interfaces.Length == 0)
				{
					throw new global::java.lang.IllegalArgumentException("@ProxyFor of " + cls.getName() + " names no interface");
				}
				foreach (global::java.lang.Class face in interfaces)
				{
					if (!face.isInterface())
					{
						throw new global::java.lang.IllegalArgumentException("@ProxyFor of " + cls.getName() + " names " + face.getName() + ", which is not an interface");
					}
				}
				global::oracle.jdbc.proxy.annotation.ProxyResult result = (global::oracle.jdbc.proxy.annotation.ProxyResult)cls.getAnnotation(global::ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.ProxyResult>.Value);
				bases.Add(cls);
				proxyFor.Add(cls, interfaces);
				if (result != null)
				{
					policies.Add(cls, result.value());
				}
			}
		}

		/// <summary>The interfaces the registered base class is ProxyFor, in the annotation's order; null for another class.</summary>
		internal global::java.lang.Class[] getProxyFor(global::java.lang.Class baseClass)
		{
			lock (bases)
			{
				global::java.lang.Class[] interfaces;
				return proxyFor.TryGetValue(baseClass, out interfaces) ? (global::java.lang.Class[])interfaces.Clone() : null;
			}
		}

		/// <summary>The registered base class's class-level ProxyResult policy, or null when it has none.</summary>
		internal global::oracle.jdbc.proxy.annotation.ProxyResultPolicy getClassPolicy(global::java.lang.Class baseClass)
		{
			lock (bases)
			{
				global::oracle.jdbc.proxy.annotation.ProxyResultPolicy policy;
				return policies.TryGetValue(baseClass, out policy) ? policy : null;
			}
		}

		/// <summary>
		/// The registered base class a delegate's proxy derives from, among those with ProxyFor
		/// interfaces that the delegate implements: a subclass before its ancestor, else the one with
		/// the most of them (the first registered of equals); null when the delegate implements none
		/// of any (nothing proxies such an object), or for null.
		/// </summary>
		internal global::java.lang.Class baseFor(object @delegate)
		{
			if (@delegate == null)
			{
				return null;
			}
			lock (bases)
			{
				global::java.lang.Class best = null;
				int bestCount = 0;
				foreach (global::java.lang.Class cls in bases)
				{
					int count = interfacesOf(cls, @delegate).Length;
					if (count == 0)
					{
						continue;
					}
					// A subclass of the base class found so far is more specific than it (NClob's base
					// class derives from Clob's, as an NClob is a Clob); else the most interfaces win.
					if (best == null || best.isAssignableFrom(cls) || (!cls.isAssignableFrom(best) && count > bestCount))
					{
						best = cls;
						bestCount = count;
					}
				}
				return best;
			}
		}

		/// <summary>The base class's ProxyFor interfaces that the delegate implements, in the annotation's order.</summary>
		internal global::java.lang.Class[] interfacesOf(global::java.lang.Class baseClass, object @delegate)
		{
			global::System.Collections.Generic.List<global::java.lang.Class> implemented = new global::System.Collections.Generic.List<global::java.lang.Class>();
			global::java.lang.Class[] interfaces = getProxyFor(baseClass);
			if (interfaces != null)
			{
				foreach (global::java.lang.Class face in interfaces)
				{
					if (face.isInstance(@delegate))
					{
						implemented.Add(face);
					}
				}
			}
			return implemented.ToArray();
		}
	}
}
