/*
 * Exposes the Signature annotation, which Methods returns as its signatures array. It has two
 * elements: name, and args, a list of classes. It carries no AttributeUsage, so .NET allows it on
 * any target.
 */
namespace oracle.jdbc.proxy.annotation
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"oracle.jdbc.proxy.annotation.Signature"
	}), global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final), global::IKVM.Attributes.InnerClass("oracle.jdbc.proxy.annotation.$ProxySignature", global::IKVM.Attributes.Modifiers.Final)]
	public sealed class SignatureAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::oracle.jdbc.proxy.annotation.Signature
	{
		// This constructor is private, so the attribute is built only through the object array
		// constructor or the typed one below.
		private SignatureAttribute() : base(ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.Signature>.Value)
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public SignatureAttribute(object[] _0)
			: this()
		{
			this.setDefinition(_0);
		}

		// Lets C# code give the method name and argument types directly, stored under name and
		// args. It is hidden from Java callers.
		[global::IKVM.Attributes.HideFromJava]
		public SignatureAttribute(string name, global::System.Type[] args)
			: this()
		{
			this.setValue("name", name);
			this.setValue("args", args);
		}

		// An explicit interface member, reachable only through Signature. It reads the element
		// stored under name.
		string global::oracle.jdbc.proxy.annotation.Signature.name()
		{
			return (string)this.getValue("name");
		}

		// An explicit interface member; it casts the stored args to a java.lang.Class array.
		global::java.lang.Class[] global::oracle.jdbc.proxy.annotation.Signature.args()
		{
			return (global::java.lang.Class[])this.getValue("args");
		}
	}
}
