// Stand-in for java.util.EnumSet (Java class library, as IKVM maps it): a set of the constants of one enum class,
// iterated in their declared order (ordinal). Made by noneOf or of, as in Java.
using global::System.Collections.Generic;

namespace java.util
{
    public partial class EnumSet : AbstractCollection
    {
        private readonly SortedList<int, java.lang.Enum> elements = new SortedList<int, java.lang.Enum>();

        private readonly java.lang.Class elementType;

        private EnumSet(java.lang.Class elementType)
        {
            this.elementType = elementType;
        }

        /// <summary>An empty set for the constants of the enum class elementType.</summary>
        public static EnumSet noneOf(java.lang.Class elementType)
        {
            if (elementType == null)
            {
                throw new java.lang.NullPointerException();
            }
            return new EnumSet(elementType);
        }

        public static EnumSet of(java.lang.Enum e)
        {
            EnumSet set = noneOf(java.lang.Object.instancehelper_getClass(e));
            set.add(e);
            return set;
        }

        public static EnumSet of(java.lang.Enum e1, java.lang.Enum e2)
        {
            EnumSet set = of(e1);
            set.add(e2);
            return set;
        }

        /// <summary>Adds the constant (null: NullPointerException; of another enum class: ClassCastException); whether it was new.</summary>
        public virtual bool add(object e)
        {
            if (e == null)
            {
                throw new java.lang.NullPointerException();
            }
            java.lang.Enum constant = e as java.lang.Enum;
            if (constant == null || !elementType.isInstance(constant))
            {
                throw new java.lang.ClassCastException(java.lang.Class.javaName(e.GetType()) + " != " + elementType.getName());
            }
            if (elements.ContainsKey(constant.ordinal()))
            {
                return false;
            }
            elements.Add(constant.ordinal(), constant);
            return true;
        }

        public override int size()
        {
            return elements.Count;
        }

        public override Iterator iterator()
        {
            return new EnumeratorIterator(new List<java.lang.Enum>(elements.Values).GetEnumerator());
        }

        public override bool contains(object o)
        {
            java.lang.Enum constant = o as java.lang.Enum;
            return constant != null && elementType.isInstance(constant) && elements.ContainsKey(constant.ordinal());
        }
    }
}
