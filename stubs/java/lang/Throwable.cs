// Stand-in for java.lang.Throwable (Java class library, as IKVM maps it): it derives from System.Exception, so Java
// exceptions are thrown and caught as .NET exceptions. As in IKVM, a cause is any System.Exception, and the static
// instancehelper_* and hash-named helpers are the forms IKVM's converted code calls on any System.Exception.
namespace java.lang
{
    public partial class Throwable : global::System.Exception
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

        /// <summary>Java's Throwable(Throwable cause): the detail message is the cause's toString(), or null.</summary>
        public Throwable(global::System.Exception cause) : this(cause == null ? null : describe(cause), cause)
        {
        }

        protected Throwable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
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

        /// <summary>Java records the stack here; .NET records it when the exception is thrown. Returns this.</summary>
        public virtual Throwable fillInStackTrace()
        {
            return this;
        }

        /// <summary>IKVM's form of fillInStackTrace() for any System.Exception: a Java throwable's own method runs.</summary>
        public static Throwable instancehelper_fillInStackTrace(global::System.Exception _this)
        {
            Throwable throwable = _this as Throwable;
            return throwable != null ? throwable.fillInStackTrace() : null;
        }

        /// <summary>IKVM's helper that readies an exception to be thrown again (unmapping it): the exception itself.</summary>
        public static global::System.Exception __nb13fd5996ee5e4f6b5d3ea20(global::System.Exception exception)
        {
            return exception;
        }

        /// <summary>IKVM's helper that runs before a Java exception is made; nothing to do here.</summary>
        public static void __n350b49d78442d68bfb57f494()
        {
        }

        /// <summary>Java's toString() of any exception: Java throwables their own, others the .NET type and message.</summary>
        internal static string describe(global::System.Exception exception)
        {
            Throwable throwable = exception as Throwable;
            if (throwable != null)
            {
                return throwable.toString();
            }
            return string.IsNullOrEmpty(exception.Message) ? exception.GetType().FullName : exception.GetType().FullName + ": " + exception.Message;
        }
    }
}
