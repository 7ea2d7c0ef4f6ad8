/*
 * Wraps one system-property lookup as a PrivilegedAction, so the read can run through a
 * privileged-action call. The property name is fixed at construction. run returns the value, or
 * null when the property is not set.
 */
namespace oracle.sql.converter
{
	[global::IKVM.Attributes.EnclosingMethodAttribute("oracle.sql.converter.CharacterSetMetaData", "getMapProperties", "()V")]
	[global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Static)]
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Ljava/security/PrivilegedAction<Ljava/lang/String;>;")]
	[global::IKVM.Attributes.SourceFileAttribute("CharacterSetMetaData.java")]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "java.security.PrivilegedAction" })]
	internal sealed class SystemPropertyAction : global::java.lang.Object, global::java.security.PrivilegedAction
	{
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal string propertyName;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(87)]
		public string GetProperty() 
		{
			// The null default makes an unset property come back as null rather than throwing.
			return global::java.lang.System.getProperty(propertyName, (string)null);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(84)]
		internal SystemPropertyAction(string name) 
		{
			propertyName = name;
		}
		
		// Entry point for the privileged-action interface; it returns the string from GetProperty
		// as an object.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(84)]
		public object run()
		{
			return GetProperty();
		}
	}
}
