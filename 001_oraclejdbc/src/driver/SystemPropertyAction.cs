/*
 * Reads a Java system property inside a PrivilegedAction. run stores the property value, or the
 * default, in the first slot of a caller-supplied array and returns null rather than the value.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using net.sf.ikvm.runtime;

namespace oracle.jdbc.driver
{
	
	
    using IKVM.Runtime;

	using PrivilegedAction = java.security.PrivilegedAction;
	
	
	[InnerClass(null, Modifiers.Static), Implements(new string[] { "java.security.PrivilegedAction" }), EnclosingMethod("oracle.jdbc.driver.PhysicalConnection", "getSystemProperty", "(Ljava.lang.String;Ljava.lang.String;)Ljava.lang.String;"), SourceFile("PhysicalConnection.java")]
	sealed class SystemPropertyAction:java.lang.Object, java.security.PrivilegedAction
	{
		// Result slot supplied by the caller; it must have at least one element, and run
		// overwrites its first element.
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal string[] args;
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal string propertyName;
		
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal string defaultValue;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(3193)]
		internal SystemPropertyAction(string[] args, string propertyName, string defaultValue):base()
		{
			this.args = args;
			this.propertyName = propertyName;
			this.defaultValue = defaultValue;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{172, 10, 121}
)]
		public object run()
		{
			// getProperty returns defaultValue when propertyName is unset, so args[0] is null only
			// when that default is null.
			args[0] = java.lang.System.getProperty(propertyName, defaultValue);
			return null;
		}
	}
}
