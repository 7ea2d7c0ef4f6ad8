// Stand-in for java.lang.ThreadLocal (Java class library, as IKVM maps it): a variable with its own value in each
// thread. A thread's first get() takes initialValue() (null unless a subclass overrides it) and keeps it. The values
// sit in a .NET ThreadLocal per instance.
namespace java.lang
{
    public partial class ThreadLocal : Object
    {
        private readonly global::System.Threading.ThreadLocal<object> values;

        public ThreadLocal()
        {
            values = new global::System.Threading.ThreadLocal<object>(initialValue);
        }

        /// <summary>The value a thread starts with; called once per thread, at its first get().</summary>
        protected virtual object initialValue()
        {
            return null;
        }

        /// <summary>This thread's value, taking initialValue() the first time.</summary>
        public virtual object get()
        {
            return values.Value;
        }
    }
}
