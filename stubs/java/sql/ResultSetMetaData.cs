// Stand-in for java.sql.ResultSetMetaData (Java class library, as IKVM maps it): the description of a result's
// columns. The converted classes that implement it hold its methods (getColumnCount, getColumnName, ...); only the
// members that the converted code calls through this interface are declared.
namespace java.sql
{
    public partial interface ResultSetMetaData : Wrapper
    {
        /// <summary>The number of columns.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        int getColumnCount();

        /// <summary>The name of the column (from 1).</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        string getColumnName(int column);

        /// <summary>The column's SQL type, a java.sql.Types code.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        int getColumnType(int column);

        /// <summary>The name of the column's table; "" where it does not apply.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        string getTableName(int column);
    }
}
