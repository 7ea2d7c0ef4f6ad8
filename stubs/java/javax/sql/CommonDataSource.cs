// Stand-in for javax.sql.CommonDataSource (Java class library, as IKVM maps it): what every kind of data source has;
// getParentLogger is declared because a data source of the driver implements it explicitly.
namespace javax.sql
{
    public partial interface CommonDataSource
    {
        global::java.util.logging.Logger getParentLogger();
    }
}
