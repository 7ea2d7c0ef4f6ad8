// Stand-in for IKVM.Attributes.ImplementsAttribute (IKVM runtime): the Java interfaces a class names. Allowed more
// than once, since the parts of one partial class may each carry it. Carries no behaviour.
namespace IKVM.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Interface, AllowMultiple = true)]
    public sealed partial class ImplementsAttribute : global::System.Attribute
    {
        public ImplementsAttribute(string[] interfaces)
        {
            this.interfaces = interfaces;
        }

        public readonly string[] interfaces;
    }
}
