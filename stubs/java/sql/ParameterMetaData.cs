// Stand-in for java.sql.ParameterMetaData (Java class library, as IKVM maps it): the types and modes of a prepared
// statement's parameters; named as a return type only.
namespace java.sql
{
    public partial interface ParameterMetaData : Wrapper
    {
    }
}
