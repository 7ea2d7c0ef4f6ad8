// Stand-in for java.lang.NoSuchFieldError (Java class library, as IKVM maps it): a field the code was compiled against
// is not there at run time (an enum constant a switch map reads, for one).
namespace java.lang
{
    public partial class NoSuchFieldError : IncompatibleClassChangeError
    {
        public NoSuchFieldError()
        {
        }

        public NoSuchFieldError(string message) : base(message)
        {
        }
    }
}
