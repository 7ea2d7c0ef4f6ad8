// Stand-in for the namespace net.sf.ikvm.runtime (IKVM runtime). IKVM's converted files import it (a using
// directive) without calling anything in it; this type only makes the namespace exist.
namespace net.sf.ikvm.runtime
{
    public static partial class Util
    {
    }
}
