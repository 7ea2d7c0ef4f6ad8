// Stand-in for ikvm.internal.ClassLiteral<T> (IKVM runtime): the Java class literal T.class, the one
// java.lang.Class object of the type (a reference type, so it serves as a lock object as Java's static synchronized
// methods use it).
namespace ikvm.@internal
{
    public static partial class ClassLiteral<T>
    {
        public static readonly global::java.lang.Class Value = global::java.lang.Class.fromType(typeof(T));
    }
}
