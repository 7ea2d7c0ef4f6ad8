/*
 * Builds a type descriptor from an OPAQUE value by unpickling its byte image, for callers of
 * either factory interface. Both create overloads follow one path: null input returns null, and
 * type code 2007 casts the value to OPAQUE, reads its bytes and unpickles them from offset zero
 * with the value's physical connection. Any other code throws a SQLException built with code 1.
 * The class holds no state.
 */
namespace oracle.sql
{
    #region TypeDescriptorFactory

    [global::IKVM.Attributes.ImplementsAttribute(new string[]{"oracle.sql.ORADataFactory", "oracle.jdbc.OracleDataFactory"})]
    [global::IKVM.Attributes.SourceFileAttribute("TypeDescriptor.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super)]
    internal sealed class TypeDescriptorFactory : global::java.lang.Object, global::oracle.sql.ORADataFactory, global::oracle.jdbc.@internal.ObjectDataFactory, global::oracle.jdbc.OracleDataFactory
    {
        public const bool TRACE = false;
        
        // Always returns null, so every exception raised by create is built without a connection.
        protected internal global::oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
        {
            return null;
        }
        
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)1612)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal TypeDescriptorFactory()
        {
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::oracle.sql.ORAData create(global::oracle.sql.Datum datum, int sqlType)
        {
            // Null returns before the type check, so a null with any type code yields null rather
            // than an exception.
            if (datum == null)
            {
                return null;
            }
            if (sqlType == 2007)
            {
                // A non-OPAQUE datum arriving with code 2007 fails here with a cast exception, not
                // a SQLException.
                global::oracle.sql.OPAQUE opaque = (global::oracle.sql.OPAQUE)datum;
                byte[] image = opaque.getBytesValue();
                // Handed to the unpickler as a one-element array; its contents are not read after
                // the call.
                short[] depth = new short[1];
                // Unpickling always starts at offset zero of the full image.
                return global::oracle.sql.TypeDescriptor.unpickleOpaqueTypeImage(new global::oracle.jdbc.oracore.PickleContext(image, 0L), opaque.getPhysicalConnection(), depth);
            }
            global::java.sql.SQLException exception = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 1);
            exception.fillInStackTrace();
            throw exception;
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::oracle.jdbc.OracleData create(object value, int sqlType)
        {
            if (value == null)
            {
                return null;
            }
            if (sqlType == 2007)
            {
                global::oracle.sql.OPAQUE opaque = (global::oracle.sql.OPAQUE)value;
                byte[] image = opaque.getBytesValue();
                short[] depth = new short[1];
                return global::oracle.sql.TypeDescriptor.unpickleOpaqueTypeImage(new global::oracle.jdbc.oracore.PickleContext(image, 0L), opaque.getPhysicalConnection(), depth);
            }
            // Any type code other than 2007 reaches this throw, including codes for other object
            // types.
            global::java.sql.SQLException exception = global::oracle.jdbc.driver.DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 1);
            exception.fillInStackTrace();
            throw exception;
        }
    }
    #endregion
}
