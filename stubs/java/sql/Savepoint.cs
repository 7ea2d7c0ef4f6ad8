// Stand-in for java.sql.Savepoint (Java class library, as IKVM maps it): a point in a transaction to roll back to,
// named or numbered. The implementing classes hold its methods (getSavepointId, getSavepointName); only the members
// that the converted code calls through this interface are declared.
namespace java.sql
{
    public partial interface Savepoint
    {
    }
}
