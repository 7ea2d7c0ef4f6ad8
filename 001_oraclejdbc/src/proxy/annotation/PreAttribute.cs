/*
 * Exposes the Pre annotation as a .NET attribute for methods, keyed to the Pre class. It has no
 * elements, so only its presence matters.
 */
namespace oracle.jdbc.proxy.annotation
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"oracle.jdbc.proxy.annotation.Pre"
	}), global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final), global::IKVM.Attributes.InnerClass("oracle.jdbc.proxy.annotation.$ProxyPre", global::IKVM.Attributes.Modifiers.Final), global::System.AttributeUsage(global::System.AttributeTargets.Method)]
	public sealed class PreAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::oracle.jdbc.proxy.annotation.Pre
	{
		public PreAttribute() : base(ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.Pre>.Value)
		{
		}

		// Binds the annotation class through the parameterless constructor, then applies the array
		// with setDefinition.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public PreAttribute(object[] _0)
			: this()
		{
			this.setDefinition(_0);
		}
	}
}
