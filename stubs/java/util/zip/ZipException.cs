// Stand-in for java.util.zip.ZipException (Java class library, as IKVM maps it): a ZIP format error. T4CConnection names the namespace java.util.zip in a using line, which needs a type in it.
namespace java.util.zip
{
    public partial class ZipException : java.io.IOException
    {
        public ZipException()
        {
        }

        public ZipException(string message) : base(message)
        {
        }
    }
}
