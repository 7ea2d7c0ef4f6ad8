// Part of the stand-in for java.lang.Class (Java class library, as IKVM maps it): the class's methods, annotations and
// superclass, over .NET reflection. A Java method is the .NET method of the same name (IKVM keeps Java's
// method names) with the same parameter types; what Java does not see is left out: members IKVM hides
// ([HideFromJava]), its helper methods ([SpecialName]), explicit interface implementations and compiler-made methods.
// An annotation is the attribute whose class implements the annotation interface (IKVM gives a Java annotation X as the
// attribute class XAttribute implementing X). The methods that Java checks the caller of take IKVM's caller identity;
// no access check depends on it here.
using global::System.Collections.Generic;
using global::System.Reflection;

namespace java.lang
{
    public sealed partial class Class
    {
        private const BindingFlags DeclaredMembers = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The method the class itself declares (any access; inherited ones are not looked at) with that name and
        /// exactly those parameter classes (a primitive parameter takes the primitive's Class, Integer.TYPE, not the
        /// box's). None throws NoSuchMethodException naming the class, method and parameter classes.
        /// </summary>
        public reflect.Method getDeclaredMethod(string name, Class[] parameterTypes, global::ikvm.@internal.CallerID callerID)
        {
            if (name == null)
            {
                throw new NullPointerException();
            }
            foreach (MethodInfo method in type.GetMethods(DeclaredMembers))
            {
                if (method.Name == name && isJavaMethod(method) && parametersMatch(method, parameterTypes))
                {
                    return new reflect.Method(method);
                }
            }
            throw new NoSuchMethodException(getName() + "." + name + argumentTypesToString(parameterTypes));
        }

        /// <summary>The methods the class itself declares, of any access, static or not (not inherited ones).</summary>
        public reflect.Method[] getDeclaredMethods(global::ikvm.@internal.CallerID callerID)
        {
            List<reflect.Method> methods = new List<reflect.Method>();
            foreach (MethodInfo method in type.GetMethods(DeclaredMembers))
            {
                if (isJavaMethod(method))
                {
                    methods.Add(new reflect.Method(method));
                }
            }
            return methods.ToArray();
        }

        /// <summary>
        /// The public methods of the class, its own and inherited ones (from superclasses and interfaces); a method
        /// that a subclass overrides, or that several interfaces declare alike, is given once, by the first owner.
        /// </summary>
        public reflect.Method[] getMethods(global::ikvm.@internal.CallerID callerID)
        {
            List<reflect.Method> methods = new List<reflect.Method>();
            HashSet<string> seen = new HashSet<string>();
            foreach (global::System.Type owner in publicMethodOwners())
            {
                foreach (MethodInfo method in owner.GetMethods(DeclaredMembers))
                {
                    if (method.IsPublic && isJavaMethod(method) && seen.Add(signatureKey(method)))
                    {
                        methods.Add(new reflect.Method(method));
                    }
                }
            }
            return methods.ToArray();
        }

        /// <summary>
        /// The superclass: null for an interface, a primitive type, void and Object; Object for an array and for the
        /// classes whose .NET base is a .NET root (Throwable, whose base is System.Exception, and the like).
        /// </summary>
        public Class getSuperclass()
        {
            if (type.IsInterface || type.IsPrimitive || type == typeof(void) || type == typeof(object))
            {
                return null;
            }
            global::System.Type baseType = type.BaseType;
            if (type.IsArray || baseType == null || baseType == typeof(global::System.Exception) || baseType == typeof(global::System.Attribute) || baseType == typeof(global::System.ValueType) || baseType == typeof(global::System.Enum) || baseType == typeof(global::System.MarshalByRefObject))
            {
                return fromType(typeof(object));
            }
            return fromType(baseType);
        }

        /// <summary>Java's instanceof between classes: whether a value of cls is also one of this class.</summary>
        public bool isAssignableFrom(Class cls)
        {
            if (cls == null)
            {
                throw new NullPointerException();
            }
            if (type.IsPrimitive || cls.type.IsPrimitive || type == typeof(void) || cls.type == typeof(void))
            {
                return type == cls.type;
            }
            return type.IsAssignableFrom(cls.type);
        }

        /// <summary>Whether the class is one of the eight primitive types or void.</summary>
        public bool isPrimitive()
        {
            return type.IsPrimitive || type == typeof(void);
        }

        /// <summary>The element class of an array class; null for any other class.</summary>
        public Class getComponentType()
        {
            return type.IsArray ? fromType(type.GetElementType()) : null;
        }

        /// <summary>
        /// Java's canonical name: the name with '.' before a nested class, and "[]" after an array's element name
        /// ("java.lang.String[]").
        /// </summary>
        public string getCanonicalName()
        {
            if (type.IsArray)
            {
                return getComponentType().getCanonicalName() + "[]";
            }
            return getName().Replace('$', '.');
        }

        /// <summary>The name without package or enclosing class ("String", "Entry"); an array's element's and "[]".</summary>
        public string getSimpleName()
        {
            if (type.IsArray)
            {
                return getComponentType().getSimpleName() + "[]";
            }
            string name = getName();
            return name.Substring(global::System.Math.Max(name.LastIndexOf('.'), name.LastIndexOf('$')) + 1);
        }

        /// <summary>The name as Java's reflection prints types: as getName, but an array as its element's type name and "[]".</summary>
        public string getTypeName()
        {
            if (type.IsArray)
            {
                return getComponentType().getTypeName() + "[]";
            }
            return getName();
        }

        /// <summary>The class's annotation of the given annotation interface (its own, not a superclass's), or null.</summary>
        public annotation.Annotation getAnnotation(Class annotationClass)
        {
            if (annotationClass == null)
            {
                throw new NullPointerException();
            }
            return findAnnotation(type, annotationClass);
        }

        public bool isAnnotationPresent(Class annotationClass)
        {
            return getAnnotation(annotationClass) != null;
        }

        /// <summary>The attribute of the member that is an annotation of the annotation interface, or null.</summary>
        internal static annotation.Annotation findAnnotation(MemberInfo member, Class annotationClass)
        {
            foreach (object attribute in member.GetCustomAttributes(false))
            {
                if (attribute is annotation.Annotation && annotationClass.type.IsInstanceOfType(attribute))
                {
                    return (annotation.Annotation)attribute;
                }
            }
            return null;
        }

        /// <summary>Whether Java sees the .NET method as a method (see the note at the top of this file).</summary>
        private static bool isJavaMethod(MethodInfo method)
        {
            return !method.IsSpecialName
                && method.Name.IndexOf('.') < 0
                && method.Name.IndexOf('<') < 0
                && !method.IsDefined(typeof(global::IKVM.Attributes.HideFromJavaAttribute), false)
                && !method.IsDefined(typeof(global::System.Runtime.CompilerServices.CompilerGeneratedAttribute), false);
        }

        /// <summary>Whether the method's parameter types are exactly the classes given (null or empty for none).</summary>
        private static bool parametersMatch(MethodInfo method, Class[] parameterTypes)
        {
            ParameterInfo[] parameters = method.GetParameters();
            int count = parameterTypes == null ? 0 : parameterTypes.Length;
            if (parameters.Length != count)
            {
                return false;
            }
            for (int i = 0; i < count; i++)
            {
                if (parameterTypes[i] == null || fromType(parameters[i].ParameterType) != parameterTypes[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>The method's name and Java parameter names, which tell overloads apart.</summary>
        private static string signatureKey(MethodInfo method)
        {
            global::System.Text.StringBuilder key = new global::System.Text.StringBuilder(method.Name).Append('(');
            foreach (ParameterInfo parameter in method.GetParameters())
            {
                key.Append(javaName(parameter.ParameterType)).Append(';');
            }
            return key.Append(')').ToString();
        }

        /// <summary>The types whose public methods are the class's: the class and its superclasses, then every interface.</summary>
        private List<global::System.Type> publicMethodOwners()
        {
            List<global::System.Type> owners = new List<global::System.Type>();
            // .NET's own roots (System.Object, System.Exception ...) declare no Java methods.
            for (global::System.Type t = type; t != null && t.Namespace != "System"; t = t.BaseType)
            {
                owners.Add(t);
            }
            foreach (global::System.Type face in type.GetInterfaces())
            {
                // .NET's own interfaces (IDisposable, which IKVM gives AutoCloseable) are not Java's.
                if (face.Namespace == null || !face.Namespace.StartsWith("System", global::System.StringComparison.Ordinal))
                {
                    owners.Add(face);
                }
            }
            return owners;
        }

        /// <summary>Java's form of a parameter list in a NoSuchMethodException: "(int, java.lang.String)".</summary>
        private static string argumentTypesToString(Class[] parameterTypes)
        {
            global::System.Text.StringBuilder text = new global::System.Text.StringBuilder("(");
            if (parameterTypes != null)
            {
                for (int i = 0; i < parameterTypes.Length; i++)
                {
                    if (i > 0)
                    {
                        text.Append(", ");
                    }
                    text.Append(parameterTypes[i] == null ? "null" : parameterTypes[i].getName());
                }
            }
            return text.Append(')').ToString();
        }
    }
}
