// Stand-in for IKVM.Attributes.NameSigAttribute (IKVM runtime): the Java name and descriptor of a .NET member whose
// own name or signature differs from Java's. Carries no behaviour.
namespace IKVM.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Method | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Field)]
    public sealed partial class NameSigAttribute : global::System.Attribute
    {
        public NameSigAttribute(string name, string sig)
        {
            this.name = name;
            this.sig = sig;
        }

        public readonly string name;

        public readonly string sig;
    }
}
