// Stand-in for IKVM.Runtime.ByteCodeHelper (IKVM runtime): the helpers that IKVM's converted code calls for Java
// bytecode operations that .NET has no direct form of (casts to classes found by name at run time).
namespace IKVM.Runtime
{
    public static partial class ByteCodeHelper
    {
        /// <summary>
        /// Java's checkcast to a class named at run time: the class is looked up by its Java name among the loaded
        /// assemblies (and those beside this one); when there is none, NoClassDefFoundError with the name is thrown, as
        /// the JVM does when it links the cast. Null passes; an object of another class throws ClassCastException.
        /// </summary>
        public static object DynamicCast(object obj, global::System.RuntimeTypeHandle context, string clazz)
        {
            global::System.Type type = global::java.lang.Class.findClass(clazz);
            if (type == null)
            {
                throw new global::java.lang.NoClassDefFoundError(clazz);
            }
            if (obj != null && !type.IsInstanceOfType(obj))
            {
                throw new global::java.lang.ClassCastException(global::java.lang.Class.javaName(obj.GetType()) + " cannot be cast to " + clazz);
            }
            return obj;
        }
    }
}
