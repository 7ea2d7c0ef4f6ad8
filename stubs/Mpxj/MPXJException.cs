// Stand-in for net.sf.mpxj.MPXJException (MPXJ, run on .NET through IKVM): the error of a project reader.
namespace net.sf.mpxj
{
    public class MPXJException : java.lang.Exception
    {
        public MPXJException(string message) : base(message)
        {
        }

        public MPXJException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }
}
