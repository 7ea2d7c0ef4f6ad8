// Stand-in for IKVM.Attributes.EnclosingMethodAttribute (IKVM runtime): the Java class, method name and signature
// that enclose a local or anonymous class. Carries no behaviour.
namespace IKVM.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Interface)]
    public sealed partial class EnclosingMethodAttribute : global::System.Attribute
    {
        public EnclosingMethodAttribute(string className, string methodName, string signature)
        {
            this.className = className;
            this.methodName = methodName;
            this.signature = signature;
        }

        public readonly string className;

        public readonly string methodName;

        public readonly string signature;
    }
}
