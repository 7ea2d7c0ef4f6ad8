/*
 * Wraps an OracleProxy so that its underlying delegate can be pulled out through the
 * java.security.PrivilegedAction interface. The constructor stores the proxy together with the
 * UpdatableResultSet it came from, and run passes the proxy to ProxyFactory.extractDelegate and
 * returns that result.
 */
namespace oracle.jdbc.driver
{
	using IKVM.Attributes;
	using System;
	using System.Runtime.CompilerServices;

	[Modifiers(Modifiers.Super), SourceFile("UpdatableResultSet.java"), EnclosingMethod("oracle.jdbc.driver.UpdatableResultSet", "updateObject", "(ILjava.lang.Object;)V"), InnerClass(null, 0), Implements(new string[]
	{
		"java.security.PrivilegedAction"
	}), Signature("Ljava/lang/Object;Ljava/security/PrivilegedAction<Ljava/lang/Object;>;")]
	sealed class ProxyDelegateAction : java.lang.Object, java.security.PrivilegedAction
	{
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal oracle.jdbc.proxy.OracleProxy proxy;

		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal UpdatableResultSet resultSet;

		[LineNumberTable((ushort)3483), MethodImpl(MethodImplOptions.NoInlining)]
		public object run()
		{
			// The delegate comes back typed as object, so the caller has to cast it to the type it
			// needs.
			return oracle.jdbc.proxy.ProxyFactory.extractDelegate(proxy);
		}

		[LineNumberTable((ushort)3480), MethodImpl(MethodImplOptions.NoInlining)]
		internal ProxyDelegateAction(UpdatableResultSet param0, oracle.jdbc.proxy.OracleProxy param1)
		{
			resultSet = param0;
			proxy = param1;
		}
	}
}
