// Stand-in for java.lang.IllegalThreadStateException (Java class library, as IKVM maps it): a thread is not in the state the operation needs (for example started twice).
namespace java.lang
{
    public partial class IllegalThreadStateException : IllegalArgumentException
    {
        public IllegalThreadStateException()
        {
        }

        public IllegalThreadStateException(string message) : base(message)
        {
        }
    }
}
