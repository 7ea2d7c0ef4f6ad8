/*
 * Turns values from the driver into ANYDATA objects through two create overloads, one taking a
 * Datum and one taking any object, that follow the same rules. Null input gives null, an OPAQUE
 * value is wrapped in a new ANYDATA, and anything else raises a SQLException that names the
 * value's runtime class. Neither overload reads the SQL type code, and no state is kept between
 * calls.
 */
namespace oracle.sql
{
    [global::IKVM.Attributes.ImplementsAttribute(new string[]
        {
            "oracle.sql.ORADataFactory",
            "oracle.jdbc.OracleDataFactory"})]
    [global::IKVM.Attributes.SourceFileAttribute("ANYDATA.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super)]
    internal sealed class AnyDataFactory : global::java.lang.Object, global::oracle.sql.ORADataFactory, oracle.jdbc.@internal.ObjectDataFactory, oracle.jdbc.OracleDataFactory
    {
        public const bool TRACE = false;
        // Always returns null, so every exception built in create is handed a null connection.
        protected internal oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
        {
            return null;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(737)]
        internal AnyDataFactory()
        {
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 116, 133, 104, 174, 159, 6, 110, 103 })]
        public global::oracle.sql.ORAData create(global::oracle.sql.Datum datum, int sqlTypeCode) {
            // A null datum is not an error; the caller just gets null back.
            if ((object)datum == null)
                {
                    return null;
                }
                else
                {
                    // Only OPAQUE datums are accepted, and the new ANYDATA is built from that
                    // datum.
                    if ((object)datum is OPAQUE) return new oracle.sql.ANYDATA((oracle.sql.OPAQUE)(object)datum);
                    else
                    {
                        string message;
                        // The message ends with the rejected value's fully qualified class name,
                        // so the caller can see which type was passed instead of OPAQUE.
                        message = new java.lang.StringBuilder().append("expected oracle.sql.OPAQUE got: ").append(java.lang.Object.instancehelper_getClass((object)datum).getName()).toString();
                        global::java.sql.SQLException exception;
                        exception = oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 1, (object)message);
                        // Records the stack at this point, so the trace shows create as the place
                        // of failure.
                        java.lang.Throwable.instancehelper_fillInStackTrace((global::System.Exception)exception);
                        throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((global::System.Exception)exception);
                    }//end else
                }//end else
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 135, 133, 104, 174, 159, 6, 110, 103 })]
        public oracle.jdbc.OracleData create(object value, int sqlTypeCode) {
            if (value == null)
                {
                    return null;
                }
                else
                {
                    if (value is OPAQUE) return new oracle.sql.ANYDATA((oracle.sql.OPAQUE)value);
                    else
                    {
                        string message;
                        message = new java.lang.StringBuilder().append("expected oracle.sql.OPAQUE got: ").append(java.lang.Object.instancehelper_getClass(value).getName()).toString();
                        global::java.sql.SQLException exception;
                        exception = oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 1, (object)message);
                        java.lang.Throwable.instancehelper_fillInStackTrace((global::System.Exception)exception);
                        throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((global::System.Exception)exception);
                    }//end else
                }//end else
        }
    }
}
