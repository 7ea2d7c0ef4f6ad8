// Stand-in for IKVM.Attributes.SignatureAttribute (IKVM runtime): the Java generic signature of a type or member.
// Carries no behaviour.
namespace IKVM.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.All)]
    public sealed partial class SignatureAttribute : global::System.Attribute
    {
        public SignatureAttribute(string signature)
        {
            this.signature = signature;
        }

        public readonly string signature;
    }
}
