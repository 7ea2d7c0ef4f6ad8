// Stand-in for ikvm.internal.Serialization (IKVM runtime): the bridge between Java serialization and .NET's
// ISerializable that IKVM gives a Serializable class (GetObjectData and the deserializing constructor call it).
// The object's instance fields, those of every class up to java.lang.Object, are written to and read from the
// SerializationInfo by declaring class and name; static fields, and fields marked [NonSerialized], are left out.
using global::System.Reflection;
using global::System.Runtime.Serialization;

namespace ikvm.@internal
{
    public static partial class Serialization
    {
        private const BindingFlags InstanceFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>Adds every serialized field of the object to the SerializationInfo.</summary>
        public static void writeObject(object obj, SerializationInfo info)
        {
            for (global::System.Type type = obj.GetType(); type != null && type != typeof(global::java.lang.Object) && type != typeof(object); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(InstanceFields))
                {
                    if (!field.IsNotSerialized)
                    {
                        info.AddValue(key(field), field.GetValue(obj), field.FieldType);
                    }
                }
            }
        }

        /// <summary>Sets the fields that the SerializationInfo holds; those it lacks keep their values.</summary>
        public static void readObject(object obj, SerializationInfo info)
        {
            global::System.Collections.Generic.HashSet<string> names = new global::System.Collections.Generic.HashSet<string>();
            foreach (SerializationEntry entry in info)
            {
                names.Add(entry.Name);
            }
            for (global::System.Type type = obj.GetType(); type != null && type != typeof(global::java.lang.Object) && type != typeof(object); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(InstanceFields))
                {
                    if (!field.IsNotSerialized && !field.IsLiteral && names.Contains(key(field)))
                    {
                        field.SetValue(obj, info.GetValue(key(field), field.FieldType));
                    }
                }
            }
        }

        private static string key(FieldInfo field)
        {
            return field.DeclaringType.FullName + "::" + field.Name;
        }
    }
}
