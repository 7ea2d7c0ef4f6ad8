// Stand-in for IKVM.Attributes.ThrowsAttribute (IKVM runtime): the Java throws clause of a method, as class names or
// types. Carries no behaviour.
namespace IKVM.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Method | global::System.AttributeTargets.Constructor)]
    public sealed partial class ThrowsAttribute : global::System.Attribute
    {
        public ThrowsAttribute(params string[] classes)
        {
            this.classes = classes;
        }

        public ThrowsAttribute(params global::System.Type[] types)
        {
            this.types = types;
        }

        public readonly string[] classes;

        public readonly global::System.Type[] types;
    }
}
