// Stand-in for java.sql.ResultSet (Java class library, as IKVM maps it): the rows of a query, read forward with
// next(); columns are read by label, or by number from 1 (getObject). SQL NULL reads as 0 from getInt and as null
// from getString/getTimestamp.
namespace java.sql
{
    public partial interface ResultSet : Wrapper, java.lang.AutoCloseable
    {
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        bool next();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        int getInt(string columnLabel);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        string getString(string columnLabel);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        Timestamp getTimestamp(string columnLabel);

        /// <summary>The statement that made this result set (null for one made otherwise).</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        Statement getStatement();

        /// <summary>The description of the result's columns.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        ResultSetMetaData getMetaData();

        /// <summary>The value of the column (numbered from 1) in the current row, as the Java object of its type.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        object getObject(int columnIndex);

        /// <summary>Closes the result set (declared here as in Java, so that its Method resolves on java.sql.ResultSet).</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        new void close();
    }
}
