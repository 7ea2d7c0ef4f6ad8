// Stand-in for java.sql.PreparedStatement (Java class library, as IKVM maps it): SQL with ? parameters, numbered
// from 1.
namespace java.sql
{
    public partial interface PreparedStatement : Statement
    {
        void setInt(int parameterIndex, int x);

        void setString(int parameterIndex, string x);

        ResultSet executeQuery();
    }
}
