// Stand-in for java.util.EventObject (Java class library, as IKVM maps it): the base of event objects, which name the
// object the event happened on (its source, never null: IllegalArgumentException).
namespace java.util
{
    [global::System.Serializable]
    public partial class EventObject : java.lang.Object
    {
        [global::System.NonSerialized]
        protected object source;

        public EventObject(object source)
        {
            if (source == null)
            {
                throw new java.lang.IllegalArgumentException("null source");
            }
            this.source = source;
        }

        public virtual object getSource()
        {
            return source;
        }
    }
}
