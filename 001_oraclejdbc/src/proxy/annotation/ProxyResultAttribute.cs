/*
 * Exposes the ProxyResult annotation as a .NET attribute for types and methods. It holds one
 * element, value, a ProxyResultPolicy.
 */
namespace oracle.jdbc.proxy.annotation
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"oracle.jdbc.proxy.annotation.ProxyResult"
	}), global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final), global::IKVM.Attributes.InnerClass("oracle.jdbc.proxy.annotation.$ProxyProxyResult", global::IKVM.Attributes.Modifiers.Final), global::System.AttributeUsage(global::System.AttributeTargets.Delegate | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Class | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Method)]
	public sealed class ProxyResultAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::oracle.jdbc.proxy.annotation.ProxyResult
	{
		public ProxyResultAttribute() : base(ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.ProxyResult>.Value)
		{
		}

		// Binds the annotation class through the parameterless constructor, then applies the array
		// through setDefinition.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public ProxyResultAttribute(object[] _0)
			: this()
		{
			this.setDefinition(_0);
		}

		// Lets C# code pass the policy as the nested __Enum value, stored under value. It is
		// hidden from Java callers.
		[global::IKVM.Attributes.HideFromJava]
		public ProxyResultAttribute(global::oracle.jdbc.proxy.annotation.ProxyResultPolicy.__Enum value)
			: this()
		{
			this.setValue("value", value);
		}

		// An explicit interface member, reachable only through ProxyResult. It casts the stored
		// value to ProxyResultPolicy, so a stored object of any other non-null type makes the cast
		// throw.
		global::oracle.jdbc.proxy.annotation.ProxyResultPolicy global::oracle.jdbc.proxy.annotation.ProxyResult.value()
		{
			return (global::oracle.jdbc.proxy.annotation.ProxyResultPolicy)this.getValue("value");
		}
	}
}
