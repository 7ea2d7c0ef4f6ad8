// Stand-in for java.util.ArrayList (Java class library, as IKVM maps it): a list over a .NET List<object>.
namespace java.util
{
    public partial class ArrayList : java.lang.Object, List
    {
        private readonly global::System.Collections.Generic.List<object> elements = new global::System.Collections.Generic.List<object>();

        public virtual bool add(object e)
        {
            elements.Add(e);
            return true;
        }

        public virtual object get(int index)
        {
            return elements[index];
        }

        public virtual int size()
        {
            return elements.Count;
        }

        public virtual Iterator iterator()
        {
            return new EnumeratorIterator(elements.GetEnumerator());
        }
    }
}
