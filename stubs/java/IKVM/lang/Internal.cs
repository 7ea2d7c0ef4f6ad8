// Stand-in for ikvm.lang.Internal (IKVM runtime): the annotation that marks a Java member as internal to its
// assembly. Converted files import ikvm.lang without using a type of it; this is the namespace's one type.
namespace ikvm.@lang
{
    [global::System.AttributeUsage(global::System.AttributeTargets.All)]
    public sealed partial class InternalAttribute : global::System.Attribute
    {
    }
}
