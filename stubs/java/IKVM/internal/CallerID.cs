// Stand-in for ikvm.internal.CallerID (IKVM runtime): the identity of the calling class that IKVM passes to the
// Java library methods that depend on their caller (System.loadLibrary, AccessController.doPrivileged, reflection).
// Converted classes make their own subclass once and pass it along.
namespace ikvm.@internal
{
    public abstract partial class CallerID
    {
        protected CallerID()
        {
        }
    }
}
