// Stand-in for java.sql.NClob (Java class library, as IKVM maps it): an SQL NCLOB value, a Clob in the national
// character set. Only the members that the converted code calls through this interface are declared.
namespace java.sql
{
    public partial interface NClob : Clob
    {
    }
}
