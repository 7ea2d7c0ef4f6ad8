/*
 * Wraps the driver's MBean registration in a java.security.PrivilegedAction, so the registration
 * can be handed to code that runs privileged actions. Calling run performs the whole registration
 * through OracleDriver.registerMBeans.
 */
using System;
using ikvm.@internal;
using System.Security;
using java.security;
using java.lang;
using java.util;
using javax.management;

#pragma warning disable 109

namespace oracle.jdbc.driver
{
	[global::IKVM.Attributes.Implements(new string[] { "java.security.PrivilegedAction" }), global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static), global::IKVM.Attributes.SourceFile("OracleDriver.java"), global::IKVM.Attributes.EnclosingMethod("oracle.jdbc.driver.OracleDriver", (string)null, (string)null)]
	internal sealed class RegisterMBeansAction : global::java.lang.Object, global::java.security.PrivilegedAction
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable((ushort)198)]
		internal RegisterMBeansAction()
			: base()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 87, 101 })]
		public object run()
		{
			// Nothing is caught here, so any exception thrown by registerMBeans leaves run.
			global::oracle.jdbc.driver.OracleDriver.registerMBeans();
			// Registration yields no value, so null is returned as the action's result.
			return null;
		}
	}
}
