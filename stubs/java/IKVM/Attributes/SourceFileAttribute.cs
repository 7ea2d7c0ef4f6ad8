// Stand-in for IKVM.Attributes.SourceFileAttribute (IKVM runtime): the Java source file of a class. Carries no
// behaviour.
namespace IKVM.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Delegate)]
    public sealed partial class SourceFileAttribute : global::System.Attribute
    {
        public SourceFileAttribute(string file)
        {
            this.file = file;
        }

        public readonly string file;
    }
}
