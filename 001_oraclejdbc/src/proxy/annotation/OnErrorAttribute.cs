/*
 * Exposes the OnError annotation as a .NET attribute for methods. It holds one element, value,
 * which is read back as a Java class.
 */
namespace oracle.jdbc.proxy.annotation
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"oracle.jdbc.proxy.annotation.OnError"
	}), global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final), global::IKVM.Attributes.InnerClass("oracle.jdbc.proxy.annotation.$ProxyOnError", global::IKVM.Attributes.Modifiers.Final), global::System.AttributeUsage(global::System.AttributeTargets.Method)]
	public sealed class OnErrorAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::oracle.jdbc.proxy.annotation.OnError
	{
		public OnErrorAttribute() : base(ikvm.@internal.ClassLiteral<global::oracle.jdbc.proxy.annotation.OnError>.Value)
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OnErrorAttribute(object[] _0)
			: this()
		{
			this.setDefinition(_0);
		}

		// Lets C# code give the class as a System.Type, stored under value. It is hidden from Java
		// callers, which use the object array constructor instead.
		[global::IKVM.Attributes.HideFromJava]
		public OnErrorAttribute(global::System.Type value)
			: this()
		{
			this.setValue("value", value);
		}

		// An explicit interface member, so it can be called only through OnError. It casts the
		// stored value to java.lang.Class.
		global::java.lang.Class global::oracle.jdbc.proxy.annotation.OnError.value()
		{
			return (global::java.lang.Class)this.getValue("value");
		}
	}
}
