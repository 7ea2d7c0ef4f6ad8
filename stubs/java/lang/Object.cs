// Stand-in for java.lang.Object (Java class library, as IKVM maps it): the base of the stand-in's Java classes.
// Java's toString/equals/hashCode are the virtual methods; .NET's ToString/Equals/GetHashCode forward to them.
namespace java.lang
{
    public partial class Object
    {
        public virtual string toString()
        {
            return GetType().FullName + "@" + hashCode().ToString("x");
        }

        public virtual bool equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public virtual int hashCode()
        {
            return global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        /// <summary>IKVM's form of getClass() for any object: the Class of its .NET type.</summary>
        public static Class instancehelper_getClass(object _this)
        {
            if (_this == null)
            {
                throw new NullPointerException();
            }
            return Class.fromType(_this.GetType());
        }

        public override string ToString()
        {
            return toString();
        }

        public override bool Equals(object obj)
        {
            return equals(obj);
        }

        public override int GetHashCode()
        {
            return hashCode();
        }
    }
}
