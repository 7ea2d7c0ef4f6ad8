// Part of the stand-in for java.lang.Class (Java class library, as IKVM maps it): the class's fields, over .NET
// reflection. The methods take IKVM's caller identity; no access check depends on it here.
using global::System.Collections.Generic;
using global::System.Reflection;

namespace java.lang
{
    public sealed partial class Class
    {
        /// <summary>
        /// The fields the class itself declares, of any access, static or not (not inherited ones); fields the
        /// compiler adds for its own use are left out.
        /// </summary>
        public reflect.Field[] getDeclaredFields(global::ikvm.@internal.CallerID callerID)
        {
            List<reflect.Field> fields = new List<reflect.Field>();
            foreach (FieldInfo field in type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.Name.IndexOf('<') < 0)
                {
                    fields.Add(new reflect.Field(field));
                }
            }
            return fields.ToArray();
        }

        /// <summary>
        /// The public field of that name: the class's own, or one of its superclasses' or interfaces' (interface
        /// constants included). None throws NoSuchFieldException with the name.
        /// </summary>
        public reflect.Field getField(string name, global::ikvm.@internal.CallerID callerID)
        {
            if (name == null)
            {
                throw new NullPointerException();
            }
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;
            FieldInfo field = type.GetField(name, flags);
            if (field == null)
            {
                foreach (global::System.Type face in type.GetInterfaces())
                {
                    field = face.GetField(name, flags);
                    if (field != null)
                    {
                        break;
                    }
                }
            }
            if (field == null)
            {
                throw new NoSuchFieldException(name);
            }
            return new reflect.Field(field);
        }
    }
}
