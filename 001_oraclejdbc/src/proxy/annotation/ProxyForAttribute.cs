/*
 * Exposes the ProxyFor annotation as a .NET attribute for classes, interfaces, structs, enums and
 * delegates. It holds one element, value, an array of classes.
 */
namespace oracle.jdbc.proxy.annotation
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"oracle.jdbc.proxy.annotation.ProxyFor"
	}), global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final), global::IKVM.Attributes.InnerClass("oracle.jdbc.proxy.annotation.$ProxyProxyFor", global::IKVM.Attributes.Modifiers.Final), global::System.AttributeUsage(global::System.AttributeTargets.Delegate | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Class | global::System.AttributeTargets.Interface)]
	public sealed class ProxyForAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::oracle.jdbc.proxy.annotation.ProxyFor
	{
		// This constructor is private, so the attribute is always built through one of the two
		// public constructors below.
		private ProxyForAttribute() : base(ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.ProxyFor>.Value)
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public ProxyForAttribute(object[] _0)
			: this()
		{
			this.setDefinition(_0);
		}

		// Lets C# code list the types directly as System.Type values, stored under value. It is
		// hidden from Java callers.
		[global::IKVM.Attributes.HideFromJava]
		public ProxyForAttribute(global::System.Type[] value)
			: this()
		{
			this.setValue("value", value);
		}

		// An explicit interface member, reachable only through ProxyFor. It casts the stored value
		// to a java.lang.Class array.
		global::java.lang.Class[] global::oracle.jdbc.proxy.annotation.ProxyFor.value()
		{
			return (global::java.lang.Class[])this.getValue("value");
		}
	}
}
