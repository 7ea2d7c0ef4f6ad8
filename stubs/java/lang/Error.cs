// Stand-in for java.lang.Error (Java class library, as IKVM maps it): a serious problem that a program should not try to catch.
namespace java.lang
{
    public partial class Error : Throwable
    {
        public Error()
        {
        }

        public Error(string message) : base(message)
        {
        }

        public Error(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public Error(global::System.Exception cause) : base(cause)
        {
        }
    }
}
