// Stand-in for java.lang.Enum (Java class library, as IKVM maps it): the base of Java enum classes, which IKVM turns
// into classes with one static instance per constant and a static values() method.
namespace java.lang
{
    [global::System.Serializable]
    public abstract partial class Enum : Object
    {
        private readonly string _name;

        private readonly int _ordinal;

        protected Enum(string name, int ordinal)
        {
            _name = name;
            _ordinal = ordinal;
        }

        public string name()
        {
            return _name;
        }

        public int ordinal()
        {
            return _ordinal;
        }

        public override string toString()
        {
            return _name;
        }

        public sealed override bool equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public sealed override int hashCode()
        {
            return base.hashCode();
        }

        /// <summary>
        /// The constant of the enum class with the given name, found among those its static values() method returns
        /// (the class is initialised first). An unknown name throws IllegalArgumentException, a null one
        /// NullPointerException, as in Java.
        /// </summary>
        public static object valueOf(Class enumType, string name)
        {
            if (name == null)
            {
                throw new NullPointerException("Name is null");
            }
            global::System.Type type = enumType.type;
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            global::System.Reflection.MethodInfo values = type.GetMethod("values", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, global::System.Type.EmptyTypes, null);
            if (values == null || !typeof(Enum).IsAssignableFrom(type))
            {
                throw new IllegalArgumentException(enumType.getName() + " is not an enum type");
            }
            foreach (object constant in (global::System.Array)values.Invoke(null, null))
            {
                Enum value = constant as Enum;
                if (value != null && value._name == name)
                {
                    return value;
                }
            }
            throw new IllegalArgumentException("No enum constant " + enumType.getName().Replace('$', '.') + "." + name);
        }
    }
}
