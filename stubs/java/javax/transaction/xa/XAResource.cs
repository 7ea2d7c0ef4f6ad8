// Stand-in for javax.transaction.xa.XAResource (Java class library, as IKVM maps it): a resource of distributed
// transactions; the driver's connection interface names it as a return type only.
namespace javax.transaction.xa
{
    public partial interface XAResource
    {
    }
}
