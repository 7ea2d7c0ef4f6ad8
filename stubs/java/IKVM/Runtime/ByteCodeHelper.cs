// Stand-in for IKVM.Runtime.ByteCodeHelper (IKVM runtime): the helpers that IKVM's converted code calls for Java
// bytecode operations that .NET has no direct form of (casts to classes found by name at run time), and the mapping
// of .NET exceptions to Java's that its catch clauses use.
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

        /// <summary>
        /// IKVM's System.arraycopy between two arrays of the same one-byte primitive type (byte[], bool[]), which the
        /// converter calls when it knows both types: a byte-wise copy that may overlap. A null array throws
        /// NullPointerException; a range outside either array ArrayIndexOutOfBoundsException, before anything is copied.
        /// </summary>
        public static void arraycopy_primitive_1(global::System.Array src, int srcStart, global::System.Array dest, int destStart, int len)
        {
            if (src == null || dest == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            if (len < 0 || srcStart < 0 || destStart < 0 || srcStart > src.Length - len || destStart > dest.Length - len)
            {
                throw new global::java.lang.ArrayIndexOutOfBoundsException();
            }
            global::System.Buffer.BlockCopy(src, srcStart, dest, destStart, len);
        }

        /// <summary>How MapException treats the exception: NoRemapping takes it as it is, without mapping.</summary>
        public enum MapFlags
        {
            None = 0,
            NoRemapping = 1,
            Unused = 2,
        }

        /// <summary>
        /// IKVM's mapping of a caught exception to the Java exception a Java catch clause sees: .NET's
        /// InvalidCastException is ClassCastException, NullReferenceException NullPointerException,
        /// IndexOutOfRangeException ArrayIndexOutOfBoundsException, ArrayTypeMismatchException ArrayStoreException, any
        /// other exception itself. Returns the mapped exception when it is a T, else null
        /// (so that a catch filter passes only Ts).
        /// </summary>
        public static T MapException<T>(global::System.Exception x, MapFlags mode) where T : global::System.Exception
        {
            global::System.Exception mapped = x;
            if ((mode & MapFlags.NoRemapping) == 0)
            {
                if (x is global::System.InvalidCastException)
                {
                    mapped = new global::java.lang.ClassCastException(x.Message);
                }
                else if (x is global::System.NullReferenceException)
                {
                    mapped = new global::java.lang.NullPointerException();
                }
                else if (x is global::System.IndexOutOfRangeException)
                {
                    mapped = new global::java.lang.ArrayIndexOutOfBoundsException();
                }
                else if (x is global::System.ArrayTypeMismatchException)
                {
                    mapped = new global::java.lang.ArrayStoreException();
                }
            }
            return mapped as T;
        }

        /// <summary>
        /// Java's instanceof for a class named at run time: the class is looked up by its Java name as DynamicCast
        /// does; when there is none, NoClassDefFoundError with the name is thrown, as the JVM does when it links the
        /// check. Null is an instance of nothing.
        /// </summary>
        public static bool DynamicInstanceOf(object obj, global::System.RuntimeTypeHandle context, string clazz)
        {
            global::System.Type type = global::java.lang.Class.findClass(clazz);
            if (type == null)
            {
                throw new global::java.lang.NoClassDefFoundError(clazz);
            }
            return obj != null && type.IsInstanceOfType(obj);
        }
    }
}
