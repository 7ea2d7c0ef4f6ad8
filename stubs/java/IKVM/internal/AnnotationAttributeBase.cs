// Stand-in for ikvm.internal.AnnotationAttributeBase (IKVM runtime): the base of the attribute classes that IKVM makes
// of Java annotations. A Java annotation X becomes the interface X (its elements as methods) and the attribute class
// XAttribute : AnnotationAttributeBase, X, whose getters read the element values back with getValue. The values are set
// either one by one (setValue, from the typed constructors: .NET Types, Type arrays, enum values, strings) or all at
// once from IKVM's definition array (setDefinition), in which
//   (byte)'@', "Ldescriptor;", name, value, name, value ...   is an annotation with its elements,
//   (byte)'[', value, value ...                                 an array,
//   (byte)'c', "Ldescriptor;" (or "I", "[B" ...)               a class,
//   (byte)'e', "Ldescriptor;", "NAME"                          an enum constant;
// a class descriptor may carry the assembly after the name ("Ljava/sql/Blob, IKVM/OpenJDK/Jdbc, ...;"), which is not
// needed to find the class here. A definition array that does not start with '@' is taken as the short form that some
// converted files write: its elements are the values of the element "value".
// getValue gives the Java form that the annotation interface's getter returns: a Class for a type, an array typed as
// the getter's return type (Class[], Signature[] ...), the Java enum object for an enum constant, the annotation object
// for a nested annotation. A class that cannot be found throws NoClassDefFoundError when the value is read.
using global::System.Collections.Generic;
using global::System.Reflection;

namespace ikvm.@internal
{
    public abstract partial class AnnotationAttributeBase : global::System.Attribute, global::java.lang.annotation.Annotation
    {
        private const byte AnnotationTag = 64;

        private const byte ArrayTag = 91;

        private const byte ClassTag = 99;

        private const byte EnumTag = 101;

        private readonly global::java.lang.Class type;

        // The values as they were set, by element name.
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        protected AnnotationAttributeBase(global::java.lang.Class annotationType)
        {
            type = annotationType;
        }

        /// <summary>The annotation interface of this annotation.</summary>
        public global::java.lang.Class annotationType()
        {
            return type;
        }

        /// <summary>Sets the element values from IKVM's definition array (see the note at the top of this file).</summary>
        protected void setDefinition(object[] definition)
        {
            if (definition == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            if (definition.Length > 0 && definition[0] is byte && (byte)definition[0] == AnnotationTag)
            {
                // [1] is the annotation interface's descriptor; name/value pairs follow.
                for (int i = 2; i + 1 < definition.Length; i += 2)
                {
                    setValue((string)definition[i], definition[i + 1]);
                }
            }
            else
            {
                setValue("value", definition);
            }
        }

        /// <summary>Sets one element's value, in any of the forms the note at the top of this file names.</summary>
        protected void setValue(string name, object value)
        {
            lock (values)
            {
                values[name] = value;
            }
        }

        /// <summary>The element's value in its Java form, or null when it was not set.</summary>
        protected object getValue(string name)
        {
            object value;
            lock (values)
            {
                if (!values.TryGetValue(name, out value))
                {
                    return null;
                }
            }
            MethodInfo getter = type.type.GetMethod(name, global::System.Type.EmptyTypes);
            return decode(value, getter == null ? null : getter.ReturnType);
        }

        /// <summary>A value in its Java form; expected is the type the getter returns, when known.</summary>
        private static object decode(object value, global::System.Type expected)
        {
            if (value == null)
            {
                return null;
            }
            if (value is global::System.Type)
            {
                return global::java.lang.Class.fromType((global::System.Type)value);
            }
            if (value is global::System.Enum)
            {
                return javaEnum(value.GetType().DeclaringType, value.ToString());
            }
            global::System.Array array = value as global::System.Array;
            if (array == null)
            {
                return value;
            }
            object[] encoded = value as object[];
            if (encoded != null && encoded.Length > 0 && encoded[0] is byte)
            {
                switch ((byte)encoded[0])
                {
                    case ArrayTag:
                        return decodeArray(encoded, 1, expected);
                    case AnnotationTag:
                        return nestedAnnotation(encoded);
                    case ClassTag:
                        return global::java.lang.Class.fromType(typeOfDescriptor((string)encoded[1]));
                    case EnumTag:
                        return javaEnum(typeOfDescriptor((string)encoded[1]), (string)encoded[2]);
                }
            }
            // A plain array (Type[], string[], the short definition form): its elements, decoded one by one.
            object[] elements = new object[array.Length];
            array.CopyTo(elements, 0);
            if (expected != null && !expected.IsArray && elements.Length == 1)
            {
                return decode(elements[0], expected);
            }
            return decodeArray(elements, 0, expected);
        }

        /// <summary>The elements from index start on, decoded, as an array typed as the getter's return type.</summary>
        private static global::System.Array decodeArray(object[] elements, int start, global::System.Type expected)
        {
            global::System.Type elementType = expected != null && expected.IsArray ? expected.GetElementType() : null;
            object[] decoded = new object[elements.Length - start];
            for (int i = 0; i < decoded.Length; i++)
            {
                decoded[i] = decode(elements[start + i], elementType);
            }
            if (elementType == null)
            {
                // Unknown getter: the type of the values, when they share one.
                elementType = decoded.Length > 0 && decoded[0] != null ? decoded[0].GetType() : typeof(object);
                foreach (object element in decoded)
                {
                    if (element == null || !elementType.IsInstanceOfType(element))
                    {
                        elementType = typeof(object);
                    }
                }
            }
            global::System.Array result = global::System.Array.CreateInstance(elementType, decoded.Length);
            for (int i = 0; i < decoded.Length; i++)
            {
                result.SetValue(decoded[i], i);
            }
            return result;
        }

        /// <summary>A nested annotation: the attribute class of its interface, made from its definition.</summary>
        private static object nestedAnnotation(object[] definition)
        {
            global::System.Type face = typeOfDescriptor((string)definition[1]);
            global::System.Type attribute = face.Assembly.GetType(face.FullName + "Attribute", false);
            if (attribute == null)
            {
                throw new global::java.lang.NoClassDefFoundError(global::java.lang.Class.javaName(face) + "Attribute");
            }
            return global::System.Activator.CreateInstance(attribute, new object[] { definition });
        }

        /// <summary>The Java enum constant of that name: the public static field of the enum class (IKVM's form).</summary>
        private static object javaEnum(global::System.Type enumClass, string name)
        {
            FieldInfo field = enumClass == null ? null : enumClass.GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (field == null || field.FieldType != enumClass)
            {
                throw new global::java.lang.IllegalArgumentException("No enum constant " + (enumClass == null ? "?" : global::java.lang.Class.javaName(enumClass)) + "." + name);
            }
            return field.GetValue(null);
        }

        /// <summary>The .NET type of a Java type descriptor ("I", "[B", "Ljava/lang/String;", "Lx/Y, assembly...;").</summary>
        private static global::System.Type typeOfDescriptor(string descriptor)
        {
            switch (descriptor[0])
            {
                case 'Z': return typeof(bool);
                case 'B': return typeof(byte);
                case 'C': return typeof(char);
                case 'S': return typeof(short);
                case 'I': return typeof(int);
                case 'J': return typeof(long);
                case 'F': return typeof(float);
                case 'D': return typeof(double);
                case 'V': return typeof(void);
                case '[': return typeOfDescriptor(descriptor.Substring(1)).MakeArrayType();
            }
            int end = descriptor.IndexOf(',');
            if (end < 0)
            {
                end = descriptor.IndexOf(';');
            }
            if (end < 0)
            {
                end = descriptor.Length;
            }
            string name = descriptor.Substring(1, end - 1).Replace('/', '.');
            global::System.Type type = global::java.lang.Class.findClass(name);
            if (type == null)
            {
                throw new global::java.lang.NoClassDefFoundError(name);
            }
            // java.lang.String and java.lang.Object are System.String and System.Object.
            return global::java.lang.Class.fromType(type).type;
        }
    }
}
