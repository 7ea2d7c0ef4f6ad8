// Stand-in for java.sql.CallableStatement (Java class library, as IKVM maps it): a call of a stored procedure, with
// IN and OUT parameters.
namespace java.sql
{
    public partial interface CallableStatement : PreparedStatement
    {
    }
}
