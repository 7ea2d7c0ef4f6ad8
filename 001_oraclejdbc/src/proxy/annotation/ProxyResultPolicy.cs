namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// How a proxy wraps a method's result (ProxyResult), a Java enum as IKVM gives it: one static
	/// instance per constant, and the .NET enum __Enum that attribute arguments name. MANUAL leaves
	/// the result as it is (the proxy base class's own method returns what it likes); CREATE wraps
	/// it in a new proxy each time (ProxyFactory.proxyForCreate); CACHE gives the proxy the creator
	/// already has for that object, or makes and keeps one (proxyForCache); CREATE_CACHE wraps it in
	/// a new proxy and keeps that in the creator's cache (proxyForCreateCache).
	/// </summary>
	[global::System.Serializable]
	public sealed partial class ProxyResultPolicy : global::java.lang.Enum
	{
		public static readonly ProxyResultPolicy MANUAL = new ProxyResultPolicy("MANUAL", 0);

		public static readonly ProxyResultPolicy CREATE = new ProxyResultPolicy("CREATE", 1);

		public static readonly ProxyResultPolicy CACHE = new ProxyResultPolicy("CACHE", 2);

		public static readonly ProxyResultPolicy CREATE_CACHE = new ProxyResultPolicy("CREATE_CACHE", 3);

		private static readonly ProxyResultPolicy[] VALUES = { MANUAL, CREATE, CACHE, CREATE_CACHE };

		/// <summary>The constants as .NET enum values, for attribute arguments; the same order.</summary>
		[global::System.Serializable]
		public enum __Enum
		{
			MANUAL,
			CREATE,
			CACHE,
			CREATE_CACHE
		}

		private ProxyResultPolicy(string name, int ordinal) : base(name, ordinal)
		{
		}

		/// <summary>The constants in declaration order (a new array on each call).</summary>
		public static ProxyResultPolicy[] values()
		{
			return (ProxyResultPolicy[])VALUES.Clone();
		}

		/// <summary>The constant of that name; an unknown name throws IllegalArgumentException.</summary>
		public static ProxyResultPolicy valueOf(string name)
		{
			return (ProxyResultPolicy)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<ProxyResultPolicy>.Value, name);
		}
	}
}
