// Stand-in for IKVM.Attributes.HideFromReflectionAttribute (IKVM runtime): marks a member that Java reflection does
// not list. Carries no behaviour.
namespace IKVM.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.All)]
    public sealed partial class HideFromReflectionAttribute : global::System.Attribute
    {
    }
}
