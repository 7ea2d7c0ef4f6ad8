// Stand-in for java.lang.Throwable (Java class library, as IKVM maps it): it derives from System.Exception, so Java
// exceptions are thrown and caught as .NET exceptions. As in IKVM, a cause is any System.Exception.
namespace java.lang
{
    public class Throwable : global::System.Exception
    {
        private readonly string detailMessage;

        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
            detailMessage = message;
        }

        public Throwable(string message, global::System.Exception cause) : base(message, cause)
        {
            detailMessage = message;
        }

        /// <summary>Java's detail message: null when none was given.</summary>
        public virtual string getMessage()
        {
            return detailMessage;
        }

        /// <summary>The .NET message is Java's detail message (empty when there is none).</summary>
        public override string Message
        {
            get { return getMessage() ?? ""; }
        }

        /// <summary>Java's form: the class name, then ": " and the message when there is one.</summary>
        public virtual string toString()
        {
            string message = getMessage();
            return message != null ? GetType().FullName + ": " + message : GetType().FullName;
        }
    }
}
