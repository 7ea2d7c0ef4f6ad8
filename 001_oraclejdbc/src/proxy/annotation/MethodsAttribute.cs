/*
 * Exposes the Methods annotation as a .NET attribute for methods. Its single element, signatures,
 * is read back as an array of Signature.
 */
namespace oracle.jdbc.proxy.annotation
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"oracle.jdbc.proxy.annotation.Methods"
	}), global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final), global::IKVM.Attributes.InnerClass("oracle.jdbc.proxy.annotation.$ProxyMethods", global::IKVM.Attributes.Modifiers.Final), global::System.AttributeUsage(global::System.AttributeTargets.Method)]
	public sealed class MethodsAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::oracle.jdbc.proxy.annotation.Methods
	{
		// This constructor is private, so outside code builds the attribute only through the
		// object array constructor. No typed constructor exists for signatures.
		private MethodsAttribute() : base(ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.Methods>.Value)
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public MethodsAttribute(object[] _0)
			: this()
		{
			this.setDefinition(_0);
		}

		// An explicit interface member, reachable only through Methods. The cast throws if the
		// stored value is non-null and of another type.
		global::oracle.jdbc.proxy.annotation.Signature[] global::oracle.jdbc.proxy.annotation.Methods.signatures()
		{
			return (global::oracle.jdbc.proxy.annotation.Signature[])this.getValue("signatures");
		}
	}
}
