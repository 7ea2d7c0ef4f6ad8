/*
 * Exposes the ProxyLocale annotation as a .NET attribute for classes, interfaces, structs, enums
 * and delegates. It defines no elements, so it carries meaning only by being present.
 */
namespace oracle.jdbc.proxy.annotation
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"oracle.jdbc.proxy.annotation.ProxyLocale"
	}), global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final), global::IKVM.Attributes.InnerClass("oracle.jdbc.proxy.annotation.$ProxyProxyLocale", global::IKVM.Attributes.Modifiers.Final), global::System.AttributeUsage(global::System.AttributeTargets.Delegate | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Class | global::System.AttributeTargets.Interface)]
	public sealed class ProxyLocaleAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::oracle.jdbc.proxy.annotation.ProxyLocale
	{
		public ProxyLocaleAttribute() : base(ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.ProxyLocale>.Value)
		{
		}

		// Runs the parameterless constructor to bind the annotation class, then applies the array
		// through setDefinition.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public ProxyLocaleAttribute(object[] _0)
			: this()
		{
			this.setDefinition(_0);
		}
	}
}
