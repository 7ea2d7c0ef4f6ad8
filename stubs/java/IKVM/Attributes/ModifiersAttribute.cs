// Stand-in for IKVM.Attributes.ModifiersAttribute (IKVM runtime): the Java modifiers of a type or member where .NET's
// own differ. Carries no behaviour.
namespace IKVM.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.All)]
    public sealed partial class ModifiersAttribute : global::System.Attribute
    {
        public ModifiersAttribute(Modifiers modifiers)
        {
            this.modifiers = modifiers;
        }

        public readonly Modifiers modifiers;
    }
}
