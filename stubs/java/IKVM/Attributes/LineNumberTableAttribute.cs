// Stand-in for IKVM.Attributes.LineNumberTableAttribute (IKVM runtime): the Java source line numbers of a method, as
// IKVM's packed byte table or a single line. Carries no behaviour.
namespace IKVM.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Method | global::System.AttributeTargets.Constructor)]
    public sealed partial class LineNumberTableAttribute : global::System.Attribute
    {
        public LineNumberTableAttribute(byte[] table)
        {
            this.table = table;
        }

        public LineNumberTableAttribute(ushort lineNumber)
        {
            this.lineNumber = lineNumber;
        }

        public readonly byte[] table;

        public readonly ushort lineNumber;
    }
}
