// Stand-in for IKVM.Attributes.InnerClassAttribute (IKVM runtime): the Java inner class entry of a nested or local
// class (its Java name, or null, and its modifiers). Carries no behaviour.
namespace IKVM.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Delegate)]
    public sealed partial class InnerClassAttribute : global::System.Attribute
    {
        public InnerClassAttribute(string innerClassName, Modifiers modifiers)
        {
            this.innerClassName = innerClassName;
            this.modifiers = modifiers;
        }

        public readonly string innerClassName;

        public readonly Modifiers modifiers;
    }
}
