// Stand-in for java.lang.ClassNotFoundException (Java class library, as IKVM maps it): thrown by Class.forName with
// the class name as message.
namespace java.lang
{
    public partial class ClassNotFoundException : ReflectiveOperationException
    {
        public ClassNotFoundException(string message) : base(message)
        {
        }
    }
}
