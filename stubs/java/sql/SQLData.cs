// Stand-in for java.sql.SQLData (Java class library, as IKVM maps it): a Java class mapped to an SQL user-defined
// type, which writes its attributes to an SQLOutput in the type's attribute order.
namespace java.sql
{
    public partial interface SQLData
    {
        /// <summary>The fully qualified name of the SQL type.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        string getSQLTypeName();

        /// <summary>Writes the attributes to the stream, one write per attribute in order.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void writeSQL(SQLOutput stream);
    }
}
