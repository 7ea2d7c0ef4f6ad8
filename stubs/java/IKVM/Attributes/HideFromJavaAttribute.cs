// Stand-in for IKVM.Attributes.HideFromJavaAttribute (IKVM runtime): marks a member that Java code does not see.
// Carries no behaviour.
namespace IKVM.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.All)]
    public sealed partial class HideFromJavaAttribute : global::System.Attribute
    {
    }
}
