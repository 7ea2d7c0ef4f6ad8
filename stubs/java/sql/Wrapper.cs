// Stand-in for java.sql.Wrapper (Java class library, as IKVM maps it): a JDBC object that may wrap another (unwrap, isWrapperFor). Only the members that the converted code
// calls through this interface are declared.
namespace java.sql
{
    public partial interface Wrapper
    {
        /// <summary>Whether this object is, or wraps, an object of the interface iface.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        bool isWrapperFor(global::java.lang.Class arg0);

        /// <summary>The object of the interface iface that this object is or wraps; SQLException when there is none.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        object unwrap(global::java.lang.Class arg0);
    }
}
