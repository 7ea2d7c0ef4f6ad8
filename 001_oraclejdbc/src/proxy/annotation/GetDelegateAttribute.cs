/*
 * Exposes the GetDelegate annotation as a .NET attribute for methods, built on
 * AnnotationAttributeBase and keyed to the GetDelegate class. It defines no elements, so it
 * carries meaning only by being present.
 */
namespace oracle.jdbc.proxy.annotation
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"oracle.jdbc.proxy.annotation.GetDelegate"
	}), global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final), global::IKVM.Attributes.InnerClass("oracle.jdbc.proxy.annotation.$ProxyGetDelegate", global::IKVM.Attributes.Modifiers.Final), global::System.AttributeUsage(global::System.AttributeTargets.Method)]
	public sealed class GetDelegateAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::oracle.jdbc.proxy.annotation.GetDelegate
	{
		public GetDelegateAttribute() : base(ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.GetDelegate>.Value)
		{
		}

		// Runs the parameterless constructor first to bind the annotation class, then hands the
		// array to setDefinition.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public GetDelegateAttribute(object[] _0)
			: this()
		{
			this.setDefinition(_0);
		}
	}
}
