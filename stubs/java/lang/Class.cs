// Stand-in for java.lang.Class (Java class library, as IKVM maps it): a Java class stands for a .NET type, and the
// Java class name is the type's full name (IKVM keeps Java package names as namespaces).
using global::System.Collections.Generic;
using global::System.IO;
using global::System.Linq;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;

namespace java.lang
{
    public sealed partial class Class : Object
    {
        private static readonly Dictionary<global::System.Type, Class> classes = new Dictionary<global::System.Type, Class>();

        internal readonly global::System.Type type;

        // Java's names of the primitive types, as the .NET types of IKVM's converted code carry them.
        private static readonly Dictionary<global::System.Type, string> primitiveNames = new Dictionary<global::System.Type, string>
        {
            { typeof(bool), "boolean" },
            { typeof(byte), "byte" },
            { typeof(sbyte), "byte" },
            { typeof(char), "char" },
            { typeof(short), "short" },
            { typeof(int), "int" },
            { typeof(long), "long" },
            { typeof(float), "float" },
            { typeof(double), "double" },
            { typeof(void), "void" },
        };

        private Class(global::System.Type type)
        {
            this.type = type;
        }

        /// <summary>
        /// The one Class object of a .NET type. The stand-in types java.lang.Object and java.lang.String are the same
        /// Java classes as System.Object and System.String (which IKVM gives them as), so their class literals are
        /// those of the .NET types.
        /// </summary>
        internal static Class fromType(global::System.Type type)
        {
            if (type == typeof(Object))
            {
                type = typeof(object);
            }
            else if (type == typeof(String))
            {
                type = typeof(string);
            }
            lock (classes)
            {
                Class result;
                if (!classes.TryGetValue(type, out result))
                {
                    result = new Class(type);
                    classes.Add(type, result);
                }
                return result;
            }
        }

        /// <summary>
        /// Loads the class of the given full name and initialises it, as Java does: its static constructor runs (a JDBC
        /// driver registers itself with java.sql.DriverManager there). The type is looked for in the loaded assemblies,
        /// then in the assemblies beside this stand-in's own assembly file that are not loaded yet (the plug-in's build
        /// puts the driver's assembly there). A nested class may be named with '$' as in Java.
        /// </summary>
        /// <exception cref="ClassNotFoundException">no such type; the message is the name.</exception>
        public static Class forName(string className)
        {
            global::System.Type type = findClass(className);
            if (type == null)
            {
                throw new ClassNotFoundException(className);
            }
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            return fromType(type);
        }

        /// <summary>Java's name of the class: the type's full name, with '$' before a nested class as in Java.</summary>
        public string getName()
        {
            return javaName(type);
        }

        /// <summary>Whether the class is an interface.</summary>
        public bool isInterface()
        {
            return type.IsInterface;
        }

        /// <summary>Java's instanceof against this class: false for null.</summary>
        public bool isInstance(object obj)
        {
            return obj != null && type.IsInstanceOfType(obj);
        }

        public override string toString()
        {
            return (type.IsInterface ? "interface " : "class ") + getName();
        }

        /// <summary>
        /// The Java name of a .NET type; System.String and System.Object are Java's String and Object, bool, int and the
        /// other primitive types Java's boolean, int and so on (Java's byte is System.Byte in IKVM's code). An array's
        /// name is its descriptor with dots, as Java gives it: "[I", "[Ljava.lang.String;", "[[B".
        /// </summary>
        internal static string javaName(global::System.Type type)
        {
            if (type.IsArray)
            {
                return "[" + descriptorName(type.GetElementType());
            }
            if (type == typeof(string))
            {
                return "java.lang.String";
            }
            if (type == typeof(object))
            {
                return "java.lang.Object";
            }
            string primitive;
            if (primitiveNames.TryGetValue(type, out primitive))
            {
                return primitive;
            }
            return type.FullName.Replace('+', '$');
        }

        /// <summary>The element part of an array's Java name: a primitive's letter, "[..." for an array, else "Lname;".</summary>
        private static string descriptorName(global::System.Type type)
        {
            if (type.IsArray)
            {
                return javaName(type);
            }
            string primitive;
            if (primitiveNames.TryGetValue(type, out primitive))
            {
                switch (primitive)
                {
                    case "boolean": return "Z";
                    case "byte": return "B";
                    case "char": return "C";
                    case "short": return "S";
                    case "int": return "I";
                    case "long": return "J";
                    case "float": return "F";
                    case "double": return "D";
                    default: return "V";
                }
            }
            return "L" + javaName(type) + ";";
        }

        /// <summary>The type of the given Java class name (a nested class named with '$' or '+'), or null.</summary>
        internal static global::System.Type findClass(string className)
        {
            return findType(className) ?? findType(className.Replace('$', '+'));
        }

        private static global::System.Type findType(string name)
        {
            Assembly[] loaded = global::System.AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly assembly in loaded)
            {
                global::System.Type type = assembly.GetType(name, false);
                if (type != null)
                {
                    return type;
                }
            }

            string location = typeof(Class).Assembly.Location;
            if (string.IsNullOrEmpty(location))
            {
                return null;
            }
            HashSet<string> loadedNames = new HashSet<string>(loaded.Select(x => x.FullName));
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(location), "*.dll"))
            {
                try
                {
                    // Files that are not .NET assemblies, and assemblies already searched above, are skipped.
                    if (loadedNames.Contains(AssemblyName.GetAssemblyName(file).FullName))
                    {
                        continue;
                    }
                    global::System.Type type = Assembly.LoadFrom(file).GetType(name, false);
                    if (type != null)
                    {
                        return type;
                    }
                }
                catch (global::System.BadImageFormatException)
                {
                }
                catch (global::System.IO.FileLoadException)
                {
                }
            }
            return null;
        }
    }
}
