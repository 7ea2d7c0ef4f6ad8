// Stand-in for java.lang.reflect.InvocationTargetException (Java class library, as IKVM maps it): Method.invoke's
// wrapper around the exception that the invoked method threw; the thrown exception is the cause.
namespace java.lang.reflect
{
    public partial class InvocationTargetException : global::java.lang.ReflectiveOperationException
    {
        private readonly global::System.Exception target;

        public InvocationTargetException(global::System.Exception target) : base(null, target)
        {
            this.target = target;
        }

        /// <summary>The exception the invoked method threw.</summary>
        public global::System.Exception getTargetException()
        {
            return target;
        }
    }
}
