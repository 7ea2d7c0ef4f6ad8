// Stand-in for java.lang.reflect.Field (Java class library, as IKVM maps it): a field of a class, over .NET
// reflection. The accessors take IKVM's caller identity; as IKVM grants a class access to its own private fields
// through it, any field is read here. Reading an instance field of null throws NullPointerException, of an object of
// another class IllegalArgumentException, and a typed getter on a field of another type IllegalArgumentException, as
// in Java.
using global::System.Reflection;

namespace java.lang.reflect
{
    public sealed partial class Field : global::java.lang.Object
    {
        private readonly FieldInfo field;

        internal Field(FieldInfo field)
        {
            this.field = field;
        }

        public string getName()
        {
            return field.Name;
        }

        /// <summary>The field's modifiers as Modifier bits.</summary>
        public int getModifiers()
        {
            int modifiers = 0;
            if (field.IsPublic)
            {
                modifiers |= Modifier.PUBLIC;
            }
            else if (field.IsPrivate)
            {
                modifiers |= Modifier.PRIVATE;
            }
            else if (field.IsFamily || field.IsFamilyOrAssembly)
            {
                modifiers |= Modifier.PROTECTED;
            }
            if (field.IsStatic)
            {
                modifiers |= Modifier.STATIC;
            }
            if (field.IsInitOnly || field.IsLiteral)
            {
                modifiers |= Modifier.FINAL;
            }
            if (field.IsNotSerialized)
            {
                modifiers |= Modifier.TRANSIENT;
            }
            return modifiers;
        }

        /// <summary>The field's declared type (Class.getName() gives Java's names, such as "int" and "java.lang.String").</summary>
        public global::java.lang.Class getType()
        {
            return global::java.lang.Class.fromType(field.FieldType);
        }

        /// <summary>The field's value in obj (ignored for a static field); a primitive comes boxed in its .NET type.</summary>
        public object get(object obj, global::ikvm.@internal.CallerID callerID)
        {
            if (!field.IsStatic)
            {
                if (obj == null)
                {
                    throw new global::java.lang.NullPointerException();
                }
                if (!field.DeclaringType.IsInstanceOfType(obj))
                {
                    throw new global::java.lang.IllegalArgumentException("Can not get field " + field.Name + " of " + global::java.lang.Class.javaName(field.DeclaringType) + " on " + global::java.lang.Class.javaName(obj.GetType()));
                }
            }
            return field.GetValue(field.IsStatic ? null : obj);
        }

        public bool getBoolean(object obj, global::ikvm.@internal.CallerID callerID)
        {
            checkType(typeof(bool), "boolean");
            return (bool)get(obj, callerID);
        }

        public int getInt(object obj, global::ikvm.@internal.CallerID callerID)
        {
            checkType(typeof(int), "int");
            return (int)get(obj, callerID);
        }

        public long getLong(object obj, global::ikvm.@internal.CallerID callerID)
        {
            checkType(typeof(long), "long");
            return (long)get(obj, callerID);
        }

        private void checkType(global::System.Type type, string javaType)
        {
            if (field.FieldType != type)
            {
                throw new global::java.lang.IllegalArgumentException("Attempt to get " + global::java.lang.Class.javaName(field.FieldType) + " field \"" + field.Name + "\" with illegal data type conversion to " + javaType);
            }
        }
    }
}
