// Stand-in for java.lang.AbstractMethodError (Java class library, as IKVM maps it): a call reached a method that has no implementation.
namespace java.lang
{
    public partial class AbstractMethodError : IncompatibleClassChangeError
    {
        public AbstractMethodError()
        {
        }

        public AbstractMethodError(string message) : base(message)
        {
        }
    }
}
