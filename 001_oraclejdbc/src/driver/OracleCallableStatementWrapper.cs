/*
 * Wraps a callable statement object given to the constructor and exposes it through the standard
 * JDBC CallableStatement interfaces as well as the Oracle and internal statement interfaces.
 * Nearly every public method passes its arguments unchanged to the wrapped object, held in the
 * callableStatement field, and returns that object's result. A cast before each call chooses which
 * interface's declaration the call binds to. Setters address parameters by name, getters by index
 * or by name, and the registerOutParameter overloads declare the OUT parameters those getters
 * read. closeWithKey closes the wrapped object and then points this field and the inherited
 * preparedStatement and statement fields at one shared closed-statement object, so later calls go
 * there instead. A few explicit interface members throw AbstractMethodError, and Dispose calls
 * close.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using oracle.sql;

#pragma warning disable CS1591

namespace oracle.jdbc.driver
{
    /// <summary>
    /// Sealed wrapper built on the prepared-statement wrapper. No method here catches anything, so
    /// every SQLException or runtime exception from the wrapped object reaches the caller
    /// unchanged.
    /// </summary>
    [ImplementsAttribute(new string[] {
        "oracle.jdbc.internal.OracleCallableStatement"
    })]
    [ModifiersAttribute(Modifiers.Super)]
    internal sealed class OracleCallableStatementWrapper : oracle.jdbc.driver.OraclePreparedStatementWrapper, oracle.jdbc.@internal.OracleCallableStatement, oracle.jdbc.OracleCallableStatement, java.sql.CallableStatement, java.sql.PreparedStatement, java.sql.Statement, java.sql.Wrapper, java.lang.AutoCloseable, oracle.jdbc.OraclePreparedStatement, oracle.jdbc.OracleStatement, oracle.jdbc.@internal.OraclePreparedStatement, oracle.jdbc.@internal.OracleStatement
    {
        // The wrapped statement, typed as the internal callable interface so one field can reach
        // the standard, Oracle and internal method sets through casts. Only the constructor and
        // closeWithKey assign it here. Because it is protected internal, derived types and the
        // rest of this assembly can also read or replace it.
        protected internal oracle.jdbc.@internal.OracleCallableStatement callableStatement;
        [ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static string _Copyright_2007_Oracle_All_Rights_Reserved_;
        public const bool TRACE = false;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void NoOp() { }
        // Passes the same object to the base wrapper first and then stores it here under the
        // internal callable type. The cast goes through object, so an argument that does not also
        // implement the internal interface compiles but throws InvalidCastException when
        // constructed. A null argument passes the cast and leaves the field null, and every
        // forwarding call would then throw NullReferenceException.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            12, 233, 60, 231, 69, 108
        })]
        internal OracleCallableStatementWrapper(oracle.jdbc.OracleCallableStatement wrapped) : base(wrapped)
        {
            callableStatement = null;
            callableStatement = (oracle.jdbc.@internal.OracleCallableStatement)(object)wrapped;
        }
        // Binds a java.sql.Array to the named parameter by calling the wrapped object through the
        // Oracle callable interface. The caller's Array reference is passed on as given, and this
        // wrapper keeps no copy of it.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            35, 143
        })]
        public void setArray(string parameterName, java.sql.Array value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setArray(parameterName, value);
        }
        // Forwards the BigDecimal by name. Its scale and precision reach the wrapped statement
        // exactly as the caller built them, because the wrapper neither rounds nor rescales.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            43, 143
        })]
        public void setBigDecimal(string parameterName, java.math.BigDecimal value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBigDecimal(parameterName, value);
        }
        // Overload taking a java.sql.Blob object. It binds through the Oracle callable interface,
        // whereas the InputStream overloads of setBlob further down bind through
        // java.sql.CallableStatement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            51, 143
        })]
        public void setBlob(string parameterName, java.sql.Blob value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBlob(parameterName, value);
        }
        // Converts the flag to 1 or 0 and back before forwarding, so the wrapped call receives the
        // same truth value. For example, true becomes 1 and 1 != 0 gives true again, while false
        // becomes 0 and gives false.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            159, 115, 98, 143
        })]
        public void setBoolean(string parameterName, bool value)
        {
            int converted = (value ? 1 : 0);
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBoolean(parameterName, converted != 0);
        }
        // Passes the byte through a signed view and back, which keeps every bit. For example, 200
        // becomes sbyte -56, widens to int -56, and the final byte cast restores 200, so any value
        // from 0 to 255 arrives unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            159, 113, 99, 143
        })]
        public void setByte(string parameterName, byte value)
        {
            // The sbyte cast gives the signed range of -128 to 127. Only the bit pattern matters,
            // because the argument is cast back to byte before the call.
            int converted = (sbyte)value;
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setByte(parameterName, (byte)converted);
        }
        // Forwards the array reference as given, and the wrapper keeps no array of its own. A null
        // array is passed on as null, and the wrapped statement decides how to bind it.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            75, 143
        })]
        public void setBytes(string parameterName, byte[] value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBytes(parameterName, value);
        }
        // Binds a java.sql.Clob object by name through the Oracle interface. The Reader-based
        // setClob overloads further down use java.sql.CallableStatement instead.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            83, 143
        })]
        public void setClob(string parameterName, java.sql.Clob value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setClob(parameterName, value);
        }
        // Binds a java.sql.Date without a Calendar, so the wrapped statement applies its own
        // default zone handling. The three-argument overload supplies a Calendar.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            91, 143
        })]
        public void setDate(string parameterName, java.sql.Date value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setDate(parameterName, value);
        }
        // Same as the two-argument form, but the Calendar is passed along for the wrapped
        // statement to use. The wrapper does not read, clone or modify the Calendar.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            99, 144
        })]
        public void setDate(string parameterName, java.sql.Date value, java.util.Calendar calendar)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setDate(parameterName, value, calendar);
        }
        // The (double) cast is an identity conversion. NaN and the infinities pass through
        // unchanged, because no arithmetic happens here.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            107, 144
        })]
        public void setDouble(string parameterName, double value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setDouble(parameterName, (double)value);
        }
        // Forwards the float as-is through setFloat. setBinaryFloat, further down, is a separate
        // method on the wrapped object and is not reached from here.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            115, 144
        })]
        public void setFloat(string parameterName, float value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setFloat(parameterName, (float)value);
        }
        // Forwards the 32-bit value with no range check, so any int from -2147483648 to 2147483647
        // reaches the wrapped statement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            123, 143
        })]
        public void setInt(string parameterName, int value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setInt(parameterName, value);
        }
        // Forwards the 64-bit value by name. Nothing is narrowed, so for example 5000000000
        // arrives intact.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 67, 143
        })]
        public void setLong(string parameterName, long value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setLong(parameterName, value);
        }
        // Binds through java.sql.CallableStatement rather than the Oracle callable interface. The
        // setters for NClob, NString, RowId and SQLXML values all take that route.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 75, 143
        })]
        public void setNClob(string parameterName, java.sql.NClob value)
        {
            ((java.sql.CallableStatement)callableStatement).setNClob(parameterName, value);
        }
        // National-character string setter, forwarded through the standard JDBC interface. The
        // plain setString binds through the Oracle interface instead.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 83, 143
        })]
        public void setNString(string parameterName, string value)
        {
            ((java.sql.CallableStatement)callableStatement).setNString(parameterName, value);
        }
        // Binds an arbitrary object by name and leaves the choice of SQL type to the wrapped
        // statement. The (object) cast has no effect at runtime.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 91, 143
        })]
        public void setObject(string parameterName, object value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setObject(parameterName, (object)value);
        }
        // targetSqlType is passed on untouched as an int, normally a java.sql.Types code. The
        // wrapper does not check whether the code is known or whether it fits the value.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 99, 144
        })]
        public void setObject(string parameterName, object value, int targetSqlType)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setObject(parameterName, (object)value, targetSqlType);
        }
        // Binds a standard java.sql.Ref. The Oracle-typed oracle.sql.REF goes through setREF or
        // setRefType instead.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 107, 143
        })]
        public void setRef(string parameterName, java.sql.Ref value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setRef(parameterName, value);
        }
        // Standard java.sql.RowId overload, sent through java.sql.CallableStatement. setROWID
        // takes the Oracle oracle.sql.ROWID type and uses the Oracle interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 115, 143
        })]
        public void setRowId(string parameterName, java.sql.RowId value)
        {
            ((java.sql.CallableStatement)callableStatement).setRowId(parameterName, value);
        }
        // Widens the short to int and narrows it back before forwarding, so every value from
        // -32768 to 32767 survives. For example, -5 becomes int -5 and then short -5.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            159, 83, 98, 143
        })]
        public void setShort(string parameterName, short value)
        {
            int converted = value;
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setShort(parameterName, (short)converted);
        }
        // Hands the SQLXML object to the wrapped statement through the standard interface, without
        // reading or freeing it.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 131, 143
        })]
        public void setSQLXML(string parameterName, java.sql.SQLXML value)
        {
            ((java.sql.CallableStatement)callableStatement).setSQLXML(parameterName, value);
        }
        // Plain string binding by name. setFixedCHAR and setStringForClob also take a string but
        // call differently named methods on the wrapped object.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 139, 143
        })]
        public void setString(string parameterName, string value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setString(parameterName, value);
        }
        // Binds a java.sql.Time without a Calendar. The overload below adds one.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 147, 143
        })]
        public void setTime(string parameterName, java.sql.Time value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setTime(parameterName, value);
        }
        // Time setter with a Calendar. Both the time and the Calendar go on as references that
        // this wrapper does not inspect.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 155, 144
        })]
        public void setTime(string parameterName, java.sql.Time value, java.util.Calendar calendar)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setTime(parameterName, value, calendar);
        }
        // Binds a java.sql.Timestamp by name. Any fractional seconds it carries reach the wrapped
        // statement unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 163, 143
        })]
        public void setTimestamp(string parameterName, java.sql.Timestamp value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setTimestamp(parameterName, value);
        }
        // Calendar-taking Timestamp overload. The choice between this form and the two-argument
        // one decides which wrapped method runs.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 171, 144
        })]
        public void setTimestamp(string parameterName, java.sql.Timestamp value, java.util.Calendar calendar)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setTimestamp(parameterName, value, calendar);
        }
        // Binds a java.net.URL by name through the Oracle callable interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 179, 143
        })]
        public void setURL(string parameterName, java.net.URL value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setURL(parameterName, value);
        }
        // Oracle-typed counterpart of setArray. It takes oracle.sql.ARRAY and calls setARRAY, not
        // setArray, on the wrapped statement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 187, 143
        })]
        public void setARRAY(string parameterName, oracle.sql.ARRAY value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setARRAY(parameterName, value);
        }
        // setBFILE and setBfile have identical signatures, and each calls the method of the same
        // spelling on the wrapped object. They stay separate calls, even if the wrapped statement
        // handles them alike.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 195, 143
        })]
        public void setBFILE(string parameterName, oracle.sql.BFILE value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBFILE(parameterName, value);
        }
        // Lower-case spelling. It forwards to setBfile, not to setBFILE.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 203, 143
        })]
        public void setBfile(string parameterName, oracle.sql.BFILE value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBfile(parameterName, value);
        }
        // Primitive overload, which passes the float on as-is. The next overload takes an
        // oracle.sql.BINARY_FLOAT that is already built.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 211, 144
        })]
        public void setBinaryFloat(string parameterName, float value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBinaryFloat(parameterName, (float)value);
        }
        // Takes an oracle.sql.BINARY_FLOAT object. A null reference is forwarded as null rather
        // than rejected here.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 219, 143
        })]
        public void setBinaryFloat(string parameterName, oracle.sql.BINARY_FLOAT value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBinaryFloat(parameterName, value);
        }
        // Primitive double overload of setBinaryDouble. The (double) cast is an identity
        // conversion.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 227, 144
        })]
        public void setBinaryDouble(string parameterName, double value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBinaryDouble(parameterName, (double)value);
        }
        // Takes an oracle.sql.BINARY_DOUBLE object and forwards it by name.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 235, 143
        })]
        public void setBinaryDouble(string parameterName, oracle.sql.BINARY_DOUBLE value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBinaryDouble(parameterName, value);
        }
        // Binds an oracle.sql.BLOB. setBlob, with its lower-case spelling, is the standard
        // java.sql.Blob route.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 243, 143
        })]
        public void setBLOB(string parameterName, oracle.sql.BLOB value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBLOB(parameterName, value);
        }
        // Binds an oracle.sql.CHAR value by name through the Oracle interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            160, 251, 143
        })]
        public void setCHAR(string parameterName, oracle.sql.CHAR value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setCHAR(parameterName, value);
        }
        // Binds an oracle.sql.CLOB. It is separate from setClob, which takes java.sql.Clob.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 3, 143
        })]
        public void setCLOB(string parameterName, oracle.sql.CLOB value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setCLOB(parameterName, value);
        }
        // Binds a java.sql.ResultSet to the named parameter through setCursor. The wrapper neither
        // reads nor closes the ResultSet.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 11, 143
        })]
        public void setCursor(string parameterName, java.sql.ResultSet value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setCursor(parameterName, value);
        }
        // Binds an oracle.sql.CustomDatum by name. The matching reader is getCustomDatum, which
        // takes a factory.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 19, 143
        })]
        public void setCustomDatum(string parameterName, oracle.sql.CustomDatum value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setCustomDatum(parameterName, value);
        }
        // Binds an oracle.sql.DATE. Compare setDate, which takes java.sql.Date.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 27, 143
        })]
        public void setDATE(string parameterName, oracle.sql.DATE value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setDATE(parameterName, value);
        }
        // Takes a plain string, like setString, but calls setFixedCHAR on the wrapped object.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 35, 143
        })]
        public void setFixedCHAR(string parameterName, string value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setFixedCHAR(parameterName, value);
        }
        // Binds an oracle.sql.INTERVALDS value by name.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 43, 143
        })]
        public void setINTERVALDS(string parameterName, oracle.sql.INTERVALDS value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setINTERVALDS(parameterName, value);
        }
        // Binds an oracle.sql.INTERVALYM value by name.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 51, 143
        })]
        public void setINTERVALYM(string parameterName, oracle.sql.INTERVALYM value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setINTERVALYM(parameterName, value);
        }
        // Binds an oracle.sql.NUMBER value, passed through without any conversion to a .NET
        // numeric type.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 59, 143
        })]
        public void setNUMBER(string parameterName, oracle.sql.NUMBER value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setNUMBER(parameterName, value);
        }
        // Binds an oracle.sql.OPAQUE value by name.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 67, 143
        })]
        public void setOPAQUE(string parameterName, oracle.sql.OPAQUE value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setOPAQUE(parameterName, value);
        }
        // Accepts any oracle.sql.Datum, the broadest of the Oracle-typed setters. Which concrete
        // type it is matters only to the wrapped statement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 75, 143
        })]
        public void setOracleObject(string parameterName, oracle.sql.Datum value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setOracleObject(parameterName, value);
        }
        // Binds an oracle.sql.ORAData object. getORAData with a factory is the matching reader.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 83, 143
        })]
        public void setORAData(string parameterName, oracle.sql.ORAData value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setORAData(parameterName, value);
        }
        // Binds an oracle.sql.RAW value by name.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 91, 143
        })]
        public void setRAW(string parameterName, oracle.sql.RAW value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setRAW(parameterName, value);
        }
        // setREF and setRefType both take oracle.sql.REF but call different methods on the wrapped
        // object, so which one is used can matter there.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 99, 143
        })]
        public void setREF(string parameterName, oracle.sql.REF value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setREF(parameterName, value);
        }
        // The same argument types as setREF, forwarded to setRefType instead.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 107, 143
        })]
        public void setRefType(string parameterName, oracle.sql.REF value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setRefType(parameterName, value);
        }
        // Oracle ROWID type. The standard java.sql.RowId goes through setRowId.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 115, 143
        })]
        public void setROWID(string parameterName, oracle.sql.ROWID value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setROWID(parameterName, value);
        }
        // Binds an oracle.sql.STRUCT by name. setStructDescriptor, further down, supplies a
        // descriptor rather than a value.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 123, 143
        })]
        public void setSTRUCT(string parameterName, oracle.sql.STRUCT value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setSTRUCT(parameterName, value);
        }
        // Binds an oracle.sql.TIMESTAMPLTZ value by name.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 131, 143
        })]
        public void setTIMESTAMPLTZ(string parameterName, oracle.sql.TIMESTAMPLTZ value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setTIMESTAMPLTZ(parameterName, value);
        }
        // Binds an oracle.sql.TIMESTAMPTZ value by name.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 139, 143
        })]
        public void setTIMESTAMPTZ(string parameterName, oracle.sql.TIMESTAMPTZ value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setTIMESTAMPTZ(parameterName, value);
        }
        // Binds an oracle.sql.TIMESTAMP. Compare setTimestamp, which takes java.sql.Timestamp.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 147, 143
        })]
        public void setTIMESTAMP(string parameterName, oracle.sql.TIMESTAMP value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setTIMESTAMP(parameterName, value);
        }
        // Stream overload with no length, sent through java.sql.CallableStatement. The wrapper
        // neither reads nor closes the stream.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 155, 143
        })]
        public void setBlob(string parameterName, java.io.InputStream stream)
        {
            ((java.sql.CallableStatement)callableStatement).setBlob(parameterName, stream);
        }
        // Same as the one-argument stream form, with a long length passed as given.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 163, 144
        })]
        public void setBlob(string parameterName, java.io.InputStream stream, long length)
        {
            ((java.sql.CallableStatement)callableStatement).setBlob(parameterName, stream, length);
        }
        // Binds a Reader by name through the standard interface. The Reader is neither read nor
        // closed here.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 171, 143
        })]
        public void setClob(string parameterName, java.io.Reader reader)
        {
            ((java.sql.CallableStatement)callableStatement).setClob(parameterName, reader);
        }
        // Reader overload with a long length, for example 4096L for 4096 characters, forwarded
        // unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 179, 144
        })]
        public void setClob(string parameterName, java.io.Reader reader, long length)
        {
            ((java.sql.CallableStatement)callableStatement).setClob(parameterName, reader, length);
        }
        // NClob from a Reader, with no length.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 187, 143
        })]
        public void setNClob(string parameterName, java.io.Reader reader)
        {
            ((java.sql.CallableStatement)callableStatement).setNClob(parameterName, reader);
        }
        // NClob from a Reader with a long length. Like every stream setter taking a long, it uses
        // java.sql.CallableStatement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 195, 144
        })]
        public void setNClob(string parameterName, java.io.Reader reader, long length)
        {
            ((java.sql.CallableStatement)callableStatement).setNClob(parameterName, reader, length);
        }
        // ASCII stream with no length, sent through java.sql.CallableStatement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 203, 143
        })]
        public void setAsciiStream(string parameterName, java.io.InputStream stream)
        {
            ((java.sql.CallableStatement)callableStatement).setAsciiStream(parameterName, stream);
        }
        // The int-length overload goes through the Oracle interface, while the long-length one
        // below uses java.sql.CallableStatement. For example, a literal 100 picks this overload,
        // whereas 100L picks the next one.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 211, 144
        })]
        public void setAsciiStream(string parameterName, java.io.InputStream stream, int length)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setAsciiStream(parameterName, stream, length);
        }
        // The long-length form, chosen for long arguments such as 100L.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 219, 144
        })]
        public void setAsciiStream(string parameterName, java.io.InputStream stream, long length)
        {
            ((java.sql.CallableStatement)callableStatement).setAsciiStream(parameterName, stream, length);
        }
        // Binary stream with no length, sent through java.sql.CallableStatement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 227, 143
        })]
        public void setBinaryStream(string parameterName, java.io.InputStream stream)
        {
            ((java.sql.CallableStatement)callableStatement).setBinaryStream(parameterName, stream);
        }
        // int length, so this call binds to the Oracle callable interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 235, 144
        })]
        public void setBinaryStream(string parameterName, java.io.InputStream stream, int length)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBinaryStream(parameterName, stream, length);
        }
        // long length, so this call binds to java.sql.CallableStatement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 243, 144
        })]
        public void setBinaryStream(string parameterName, java.io.InputStream stream, long length)
        {
            ((java.sql.CallableStatement)callableStatement).setBinaryStream(parameterName, stream, length);
        }
        // Character stream with no length, sent through java.sql.CallableStatement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            161, 251, 143
        })]
        public void setCharacterStream(string parameterName, java.io.Reader reader)
        {
            ((java.sql.CallableStatement)callableStatement).setCharacterStream(parameterName, reader);
        }
        // int-length Reader overload, bound to the Oracle interface like the other int-length
        // stream setters.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            162, 3, 144
        })]
        public void setCharacterStream(string parameterName, java.io.Reader reader, int length)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setCharacterStream(parameterName, reader, length);
        }
        // long-length Reader overload, bound to the standard interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            162, 11, 144
        })]
        public void setCharacterStream(string parameterName, java.io.Reader reader, long length)
        {
            ((java.sql.CallableStatement)callableStatement).setCharacterStream(parameterName, reader, length);
        }
        // National-character Reader with no length, sent through java.sql.CallableStatement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            162, 19, 143
        })]
        public void setNCharacterStream(string parameterName, java.io.Reader reader)
        {
            ((java.sql.CallableStatement)callableStatement).setNCharacterStream(parameterName, reader);
        }
        // National-character Reader with a long length.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            162, 27, 144
        })]
        public void setNCharacterStream(string parameterName, java.io.Reader reader, long length)
        {
            ((java.sql.CallableStatement)callableStatement).setNCharacterStream(parameterName, reader, length);
        }
        // Unicode stream setter with an int length, sent through the Oracle interface. No
        // long-length form exists in this type.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            162, 35, 144
        })]
        public void setUnicodeStream(string parameterName, java.io.InputStream stream, int length)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setUnicodeStream(parameterName, stream, length);
        }
        // Binds SQL NULL by name. sqlType is the java.sql.Types code and typeName names the SQL
        // type, and both are forwarded untouched without checks.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            162, 45, 144
        })]
        public void setNull(string parameterName, int sqlType, string typeName)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setNull(parameterName, sqlType, typeName);
        }
        // NULL binding without a type name. It calls the two-argument setNull on the wrapped
        // object.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            162, 54, 143
        })]
        public void setNull(string parameterName, int sqlType)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setNull(parameterName, sqlType);
        }
        // Reads an OUT value by its position, which JDBC counts from 1. The wrapper does no range
        // check, so a bad index fails inside the wrapped statement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(690)]
        public java.sql.Array getArray(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getArray(parameterIndex);
        }
        // Returns the BigDecimal produced by the wrapped statement, unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(698)]
        public java.math.BigDecimal getBigDecimal(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getBigDecimal(parameterIndex);
        }
        // scale is passed on as given. Any rounding to that scale happens in the wrapped
        // statement, not here.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(706)]
        public java.math.BigDecimal getBigDecimal(int parameterIndex, int scale)
        {
            return ((java.sql.CallableStatement)callableStatement).getBigDecimal(parameterIndex, scale);
        }
        // Returns the wrapped statement's java.sql.Blob for the given index.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(714)]
        public java.sql.Blob getBlob(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getBlob(parameterIndex);
        }
        // Returns the bool directly. A primitive return cannot carry null, so call wasNull
        // afterwards to tell a SQL NULL from false.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(722)]
        public bool getBoolean(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getBoolean(parameterIndex);
        }
        // Reads the byte and casts it to signed and back. The two casts cancel, so for example 255
        // becomes sbyte -1 and then byte 255 again.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(730)]
        public byte getByte(int parameterIndex)
        {
            return (byte)(sbyte)((java.sql.CallableStatement)callableStatement).getByte(parameterIndex);
        }
        // Returns the same array reference the wrapped call returned. The wrapper makes no copy.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(738)]
        public byte[] getBytes(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getBytes(parameterIndex);
        }
        // Returns the java.sql.Clob for the index as the wrapped statement produces it.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(746)]
        public java.sql.Clob getClob(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getClob(parameterIndex);
        }
        // Date read with no Calendar.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(754)]
        public java.sql.Date getDate(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getDate(parameterIndex);
        }
        // Calendar overload. The Calendar is forwarded, and this wrapper does not read it.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(762)]
        public java.sql.Date getDate(int parameterIndex, java.util.Calendar calendar)
        {
            return ((java.sql.CallableStatement)callableStatement).getDate(parameterIndex, calendar);
        }
        // Returns the double as the wrapped statement reports it. wasNull distinguishes a NULL
        // value from a returned 0.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(770)]
        public double getDouble(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getDouble(parameterIndex);
        }
        // Returns the float from the wrapped statement, unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(778)]
        public float getFloat(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getFloat(parameterIndex);
        }
        // Returns the int from the wrapped statement. As with all primitive getters, a NULL can
        // only be detected through wasNull.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(786)]
        public int getInt(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getInt(parameterIndex);
        }
        // Returns the 64-bit value without narrowing.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(794)]
        public long getLong(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getLong(parameterIndex);
        }
        // NClob getter, forwarded through the standard JDBC interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(802)]
        public java.sql.NClob getNClob(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getNClob(parameterIndex);
        }
        // Returns the national-character string as given by the wrapped statement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(810)]
        public string getNString(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getNString(parameterIndex);
        }
        // Returns whatever object type the wrapped statement maps the OUT value to.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(818)]
        public object getObject(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getObject(parameterIndex);
        }
        // typeMap is forwarded for custom type mapping. The wrapper does not consult any other map
        // itself.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(826)]
        public object getObject(int parameterIndex, java.util.Map typeMap)
        {
            return ((java.sql.CallableStatement)callableStatement).getObject(parameterIndex, typeMap);
        }
        // Returns a standard java.sql.Ref. For the Oracle REF type, use getREF.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(834)]
        public java.sql.Ref getRef(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getRef(parameterIndex);
        }
        // Standard RowId getter. getROWID returns the Oracle type.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(842)]
        public java.sql.RowId getRowId(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getRowId(parameterIndex);
        }
        // Returns the short unchanged, with no cast applied.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(850)]
        public short getShort(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getShort(parameterIndex);
        }
        // Returns the SQLXML object from the wrapped statement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(858)]
        public java.sql.SQLXML getSQLXML(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getSQLXML(parameterIndex);
        }
        // Returns the string form supplied by the wrapped statement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(866)]
        public string getString(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getString(parameterIndex);
        }
        // Time read without a Calendar.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(874)]
        public java.sql.Time getTime(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getTime(parameterIndex);
        }
        // Time read with a Calendar, which is handed to the wrapped statement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(882)]
        public java.sql.Time getTime(int parameterIndex, java.util.Calendar calendar)
        {
            return ((java.sql.CallableStatement)callableStatement).getTime(parameterIndex, calendar);
        }
        // Timestamp read without a Calendar.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(890)]
        public java.sql.Timestamp getTimestamp(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getTimestamp(parameterIndex);
        }
        // Timestamp read with a Calendar.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(898)]
        public java.sql.Timestamp getTimestamp(int parameterIndex, java.util.Calendar calendar)
        {
            return ((java.sql.CallableStatement)callableStatement).getTimestamp(parameterIndex, calendar);
        }
        // Returns the java.net.URL produced by the wrapped statement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(906)]
        public java.net.URL getURL(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getURL(parameterIndex);
        }
        // The Oracle-typed readers from here to getTIMESTAMP bind to the Oracle callable
        // interface, because java.sql.CallableStatement has no such methods.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(914)]
        public oracle.sql.ARRAY getARRAY(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getARRAY(parameterIndex);
        }
        // getBFILE and getBfile each call the wrapped method of the same spelling.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(922)]
        public oracle.sql.BFILE getBFILE(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getBFILE(parameterIndex);
        }
        // Lower-case spelling. It forwards to getBfile.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(930)]
        public oracle.sql.BFILE getBfile(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getBfile(parameterIndex);
        }
        // Returns an oracle.sql.BLOB. getBlob returns the standard java.sql.Blob.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(938)]
        public oracle.sql.BLOB getBLOB(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getBLOB(parameterIndex);
        }
        // Returns the OUT value as oracle.sql.CHAR.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(946)]
        public oracle.sql.CHAR getCHAR(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getCHAR(parameterIndex);
        }
        // Returns an oracle.sql.CLOB. getClob is the standard counterpart.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(954)]
        public oracle.sql.CLOB getCLOB(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getCLOB(parameterIndex);
        }
        // Returns the ResultSet for a cursor OUT parameter exactly as the wrapped statement gives
        // it. This wrapper does not wrap it again.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(962)]
        public java.sql.ResultSet getCursor(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getCursor(parameterIndex);
        }
        // The factory is passed along, and the wrapped statement uses it to build the returned
        // object.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(970)]
        public object getCustomDatum(int parameterIndex, oracle.sql.CustomDatumFactory factory)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getCustomDatum(parameterIndex, factory);
        }
        // Returns an oracle.sql.DATE rather than a java.sql.Date.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(978)]
        public oracle.sql.DATE getDATE(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getDATE(parameterIndex);
        }
        // Returns the OUT value as oracle.sql.INTERVALDS.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(986)]
        public oracle.sql.INTERVALDS getINTERVALDS(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getINTERVALDS(parameterIndex);
        }
        // Returns the OUT value as oracle.sql.INTERVALYM.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(994)]
        public oracle.sql.INTERVALYM getINTERVALYM(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getINTERVALYM(parameterIndex);
        }
        // Returns an oracle.sql.NUMBER without converting it to a .NET number.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1002)]
        public oracle.sql.NUMBER getNUMBER(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getNUMBER(parameterIndex);
        }
        // Returns the OUT value as oracle.sql.OPAQUE.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1010)]
        public oracle.sql.OPAQUE getOPAQUE(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getOPAQUE(parameterIndex);
        }
        // Returns the value as an oracle.sql.Datum. Its concrete subtype depends on the wrapped
        // statement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1018)]
        public oracle.sql.Datum getOracleObject(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getOracleObject(parameterIndex);
        }
        // Like getCustomDatum, but takes an ORADataFactory and calls getORAData.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1026)]
        public object getORAData(int parameterIndex, oracle.sql.ORADataFactory factory)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getORAData(parameterIndex, factory);
        }
        // Differs from getObject(int, Map) only in the type of its second parameter. A bare null
        // second argument is therefore ambiguous in C#, and the caller must cast it to pick an
        // overload.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1034)]
        public object getObject(int parameterIndex, OracleDataFactory factory)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getObject(parameterIndex, factory);
        }
        // Returns the OUT value as oracle.sql.RAW.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1042)]
        public oracle.sql.RAW getRAW(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getRAW(parameterIndex);
        }
        // Returns the OUT value as oracle.sql.REF.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1050)]
        public oracle.sql.REF getREF(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getREF(parameterIndex);
        }
        // Returns the OUT value as oracle.sql.ROWID.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1058)]
        public oracle.sql.ROWID getROWID(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getROWID(parameterIndex);
        }
        // Returns the OUT value as oracle.sql.STRUCT.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1066)]
        public oracle.sql.STRUCT getSTRUCT(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getSTRUCT(parameterIndex);
        }
        // Returns the OUT value as oracle.sql.TIMESTAMPLTZ.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1074)]
        public oracle.sql.TIMESTAMPLTZ getTIMESTAMPLTZ(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getTIMESTAMPLTZ(parameterIndex);
        }
        // Returns the OUT value as oracle.sql.TIMESTAMPTZ.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1082)]
        public oracle.sql.TIMESTAMPTZ getTIMESTAMPTZ(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getTIMESTAMPTZ(parameterIndex);
        }
        // Returns the OUT value as oracle.sql.TIMESTAMP.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1090)]
        public oracle.sql.TIMESTAMP getTIMESTAMP(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getTIMESTAMP(parameterIndex);
        }
        // The index-based stream getters for ASCII, binary, character and Unicode data bind to the
        // Oracle interface. The national-character one uses java.sql.CallableStatement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1098)]
        public java.io.InputStream getAsciiStream(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getAsciiStream(parameterIndex);
        }
        // Returns the wrapped statement's InputStream as-is. The wrapper keeps no reference to it.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1106)]
        public java.io.InputStream getBinaryStream(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getBinaryStream(parameterIndex);
        }
        // Returns the character Reader by index through the Oracle interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1114)]
        public java.io.Reader getCharacterStream(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getCharacterStream(parameterIndex);
        }
        // Unlike its neighbours, this getter goes through java.sql.CallableStatement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1122)]
        public java.io.Reader getNCharacterStream(int parameterIndex)
        {
            return ((java.sql.CallableStatement)callableStatement).getNCharacterStream(parameterIndex);
        }
        // Returns the Unicode InputStream by index through the Oracle interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1130)]
        public java.io.InputStream getUnicodeStream(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getUnicodeStream(parameterIndex);
        }
        // From here the getters find OUT parameters by name rather than by position, and they
        // otherwise follow the forwarding pattern of the index-based ones.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1139)]
        public java.sql.Array getArray(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getArray(parameterName);
        }
        // Returns the BigDecimal for the named parameter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1147)]
        public java.math.BigDecimal getBigDecimal(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getBigDecimal(parameterName);
        }
        // Called on the field without a cast, so the call compiles against the internal
        // interface's own member set. scale is forwarded unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1155)]
        public java.math.BigDecimal getBigDecimal(string parameterName, int scale)
        {
            return callableStatement.getBigDecimal(parameterName, scale);
        }
        // Named Blob getter, sent through the standard interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1163)]
        public java.sql.Blob getBlob(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getBlob(parameterName);
        }
        // Named bool read. Use wasNull to detect SQL NULL.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1171)]
        public bool getBoolean(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getBoolean(parameterName);
        }
        // Uses the same sbyte-then-byte round trip as the index form, which keeps the bits. For
        // example, 128 becomes -128 and then 128 again.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1179)]
        public byte getByte(string parameterName)
        {
            return (byte)(sbyte)((java.sql.CallableStatement)callableStatement).getByte(parameterName);
        }
        // Returns the wrapped statement's array reference directly.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1187)]
        public byte[] getBytes(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getBytes(parameterName);
        }
        // Named Clob getter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1195)]
        public java.sql.Clob getClob(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getClob(parameterName);
        }
        // Named Date getter without a Calendar.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1203)]
        public java.sql.Date getDate(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getDate(parameterName);
        }
        // Named Date getter with a Calendar, which is forwarded unread.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1211)]
        public java.sql.Date getDate(string parameterName, java.util.Calendar calendar)
        {
            return ((java.sql.CallableStatement)callableStatement).getDate(parameterName, calendar);
        }
        // Named double getter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1219)]
        public double getDouble(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getDouble(parameterName);
        }
        // Named float getter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1227)]
        public float getFloat(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getFloat(parameterName);
        }
        // Named int getter, with no range handling.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1235)]
        public int getInt(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getInt(parameterName);
        }
        // Named long getter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1243)]
        public long getLong(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getLong(parameterName);
        }
        // Named NClob getter through java.sql.CallableStatement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1251)]
        public java.sql.NClob getNClob(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getNClob(parameterName);
        }
        // Named national-character string getter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1259)]
        public string getNString(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getNString(parameterName);
        }
        // Named getObject with no type map.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1267)]
        public object getObject(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getObject(parameterName);
        }
        // Named getObject with a type map, which is passed through.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1275)]
        public object getObject(string parameterName, java.util.Map typeMap)
        {
            return ((java.sql.CallableStatement)callableStatement).getObject(parameterName, typeMap);
        }
        // Named standard Ref getter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1283)]
        public java.sql.Ref getRef(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getRef(parameterName);
        }
        // Named standard RowId getter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1291)]
        public java.sql.RowId getRowId(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getRowId(parameterName);
        }
        // Named short getter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1299)]
        public short getShort(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getShort(parameterName);
        }
        // Named SQLXML getter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1307)]
        public java.sql.SQLXML getSQLXML(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getSQLXML(parameterName);
        }
        // Named string getter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1315)]
        public string getString(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getString(parameterName);
        }
        // Named Time getter without a Calendar.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1323)]
        public java.sql.Time getTime(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getTime(parameterName);
        }
        // Named Time getter with a Calendar.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1331)]
        public java.sql.Time getTime(string parameterName, java.util.Calendar calendar)
        {
            return ((java.sql.CallableStatement)callableStatement).getTime(parameterName, calendar);
        }
        // Named Timestamp getter without a Calendar.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1339)]
        public java.sql.Timestamp getTimestamp(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getTimestamp(parameterName);
        }
        // Named Timestamp getter with a Calendar.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1347)]
        public java.sql.Timestamp getTimestamp(string parameterName, java.util.Calendar calendar)
        {
            return ((java.sql.CallableStatement)callableStatement).getTimestamp(parameterName, calendar);
        }
        // Named URL getter.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1355)]
        public java.net.URL getURL(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getURL(parameterName);
        }
        // No cast here, unlike the index-based getAsciiStream, so the call binds to the field's
        // own interface type.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1363)]
        public java.io.InputStream getAsciiStream(string parameterName)
        {
            return callableStatement.getAsciiStream(parameterName);
        }
        // Named binary stream getter, bound explicitly to the Oracle interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1371)]
        public java.io.InputStream getBinaryStream(string parameterName)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getBinaryStream(parameterName);
        }
        // Called without a cast, the same way as the named getAsciiStream.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1379)]
        public java.io.Reader getCharacterStream(string parameterName)
        {
            return callableStatement.getCharacterStream(parameterName);
        }
        // Named national-character Reader, sent through the standard interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1387)]
        public java.io.Reader getNCharacterStream(string parameterName)
        {
            return ((java.sql.CallableStatement)callableStatement).getNCharacterStream(parameterName);
        }
        // Named Unicode stream getter through the Oracle interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1395)]
        public java.io.InputStream getUnicodeStream(string parameterName)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getUnicodeStream(parameterName);
        }
        // Four-argument setObject. scale is forwarded with targetSqlType, and the wrapper does not
        // check that it suits that type.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 15, 146
        })]
        public void setObject(string parameterName, object value, int targetSqlType, int scale)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setObject(parameterName, (object)value, targetSqlType, scale);
        }
        // Returns an object embedded in an ANYDATA OUT value, as extracted by the wrapped
        // statement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1417)]
        public object getAnyDataEmbeddedObject(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getAnyDataEmbeddedObject(parameterIndex);
        }
        // Overrides the base wrapper's version. It is the only forwarding call here that goes
        // through oracle.jdbc.OraclePreparedStatement, so it reaches the wrapped object even if
        // the base wrapper's own field has been reset.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 32, 143
        })]
        public override void setStructDescriptor(int parameterIndex, oracle.sql.StructDescriptor descriptor)
        {
            ((oracle.jdbc.OraclePreparedStatement)callableStatement).setStructDescriptor(parameterIndex, descriptor);
        }
        // Named form of setStructDescriptor. It uses the Oracle callable interface and is not an
        // override.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 41, 143
        })]
        public void setStructDescriptor(string parameterName, oracle.sql.StructDescriptor descriptor)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setStructDescriptor(parameterName, descriptor);
        }
        // Adds nothing to the base wrapper's close. callableStatement keeps pointing at the
        // wrapped object, unlike after closeWithKey. Dispose also lands here.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 50, 136
        })]
        public override void close()
        {
            base.close();
        }
        // Closes the wrapped statement with the key first and only then swaps the fields, so if
        // that close throws, the fields still hold the live statement. Afterwards
        // callableStatement, preparedStatement and statement all refer to
        // OracleStatementWrapper.closedStatement, and later calls on this wrapper go to that
        // shared object.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 57, 108, 223, 2
        })]
        public override void closeWithKey(string key)
        {
            ((oracle.jdbc.OracleStatement)callableStatement).closeWithKey(key);
            // Each cast to the internal callable interface throws InvalidCastException if
            // closedStatement does not implement it. In that case the fields not yet assigned keep
            // their old values.
            callableStatement = (oracle.jdbc.@internal.OracleCallableStatement)oracle.jdbc.driver.OracleStatementWrapper.closedStatement;
            // preparedStatement and statement are inherited fields. Resetting them as well leaves
            // no level of the wrapper pointing at the statement just closed.
            preparedStatement = (oracle.jdbc.@internal.OracleCallableStatement)oracle.jdbc.driver.OracleStatementWrapper.closedStatement;
            statement = (oracle.jdbc.@internal.OracleCallableStatement)oracle.jdbc.driver.OracleStatementWrapper.closedStatement;
        }
        // Oracle-specific OUT registration that takes a scale and a maxLength. All four ints go on
        // unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 71, 146
        })]
        public void registerOutParameter(int parameterIndex, int sqlType, int scale, int maxLength)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).registerOutParameter(parameterIndex, sqlType, scale, maxLength);
        }
        // Same four arguments as the next method, but forwarded to registerOutParameterBytes on
        // the wrapped object.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 79, 146
        })]
        public void registerOutParameterBytes(int parameterIndex, int sqlType, int scale, int maxLength)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).registerOutParameterBytes(parameterIndex, sqlType, scale, maxLength);
        }
        // Same arguments as registerOutParameterBytes. It calls registerOutParameterChars instead.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 87, 146
        })]
        public void registerOutParameterChars(int parameterIndex, int sqlType, int scale, int maxLength)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).registerOutParameterChars(parameterIndex, sqlType, scale, maxLength);
        }
        // Registers an index-table OUT parameter with separate limits for the table and its
        // elements. The getPlsqlIndexTable readers further down take the same parameterIndex.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 95, 146
        })]
        public void registerIndexTableOutParameter(int parameterIndex, int maxLength, int elementSqlType, int elementMaxLength)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).registerIndexTableOutParameter(parameterIndex, maxLength, elementSqlType, elementMaxLength);
        }
        // Named four-argument registration, passed through the Oracle interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 103, 146
        })]
        public void registerOutParameter(string parameterName, int sqlType, int scale, int maxLength)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).registerOutParameter(parameterName, sqlType, scale, maxLength);
        }
        // Named registration with a type name, passed through the standard interface.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 113, 144
        })]
        public void registerOutParameter(string parameterName, int sqlType, string typeName)
        {
            ((java.sql.CallableStatement)callableStatement).registerOutParameter(parameterName, sqlType, typeName);
        }
        // Overrides the base wrapper's sendBatch so that the call reaches the callable object
        // through its Oracle interface. It returns the count that object reports.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1515)]
        public override int sendBatch()
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).sendBatch();
        }
        // Overrides the base version and passes batchValue on unchecked. Zero and negative values
        // are therefore not rejected here.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 129, 142
        })]
        public override void setExecuteBatch(int batchValue)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setExecuteBatch(batchValue);
        }
        // Reads an index-table OUT value with no element type hint.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1531)]
        public object getPlsqlIndexTable(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getPlsqlIndexTable(parameterIndex);
        }
        // The primitiveType Class is passed along to pick the element type of the returned object.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1539)]
        public object getPlsqlIndexTable(int parameterIndex, java.lang.Class primitiveType)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getPlsqlIndexTable(parameterIndex, primitiveType);
        }
        // Returns the elements as an oracle.sql.Datum array rather than as Java objects.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1547)]
        public oracle.sql.Datum[] getOraclePlsqlIndexTable(int parameterIndex)
        {
            return ((oracle.jdbc.OracleCallableStatement)callableStatement).getOraclePlsqlIndexTable(parameterIndex);
        }
        // Takes a string like setString but calls setStringForClob on the wrapped object.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 161, 143
        })]
        public void setStringForClob(string parameterName, string value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setStringForClob(parameterName, value);
        }
        // Takes a byte array like setBytes but calls setBytesForBlob on the wrapped object.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 169, 143
        })]
        public void setBytesForBlob(string parameterName, byte[] value)
        {
            ((oracle.jdbc.OracleCallableStatement)callableStatement).setBytesForBlob(parameterName, value);
        }
        // Reports on the latest OUT-parameter read on the wrapped statement. Every getter here
        // forwards to that same object, so a getter followed by wasNull on this wrapper refers to
        // the same read.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1571)]
        public bool wasNull()
        {
            return ((java.sql.CallableStatement)callableStatement).wasNull();
        }
        // Standard two-argument OUT registration by index.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 185, 143
        })]
        public void registerOutParameter(int parameterIndex, int sqlType)
        {
            ((java.sql.CallableStatement)callableStatement).registerOutParameter(parameterIndex, sqlType);
        }
        // Index registration with a scale, sent through java.sql.CallableStatement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 193, 144
        })]
        public void registerOutParameter(int parameterIndex, int sqlType, int scale)
        {
            ((java.sql.CallableStatement)callableStatement).registerOutParameter(parameterIndex, sqlType, scale);
        }
        // Index registration with a SQL type name.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 201, 144
        })]
        public void registerOutParameter(int parameterIndex, int sqlType, string typeName)
        {
            ((java.sql.CallableStatement)callableStatement).registerOutParameter(parameterIndex, sqlType, typeName);
        }
        // Standard two-argument OUT registration by name.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 210, 143
        })]
        public void registerOutParameter(string parameterName, int sqlType)
        {
            ((java.sql.CallableStatement)callableStatement).registerOutParameter(parameterName, sqlType);
        }
        // Named registration with a scale.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(new byte[] {
            165, 218, 144
        })]
        public void registerOutParameter(string parameterName, int sqlType, int scale)
        {
            ((java.sql.CallableStatement)callableStatement).registerOutParameter(parameterName, sqlType, scale);
        }
        // The cast goes through object to the OracleCallableStatement type that resolves from this
        // namespace. If the wrapped object is not of that type, it throws InvalidCastException.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTableAttribute(1620)]
        public byte[] privateGetBytes(int parameterIndex)
        {
            return ((OracleCallableStatement)(object)callableStatement).privateGetBytes(parameterIndex);
        }

        // Runs once before the type is first used. It calls the base wrapper's static tg() first.
        static OracleCallableStatementWrapper()
        {
            oracle.jdbc.driver.OraclePreparedStatementWrapper.tg();
            OracleCallableStatementWrapper._Copyright_2007_Oracle_All_Rights_Reserved_ = null;
        }

        // Explicit interface member, reachable only through a java.sql.CallableStatement
        // reference. It always throws AbstractMethodError whose message names the method
        // signature, and it never reaches the wrapped statement.
        [HideFromJava]
        object java.sql.CallableStatement.getObject(int parameterIndex, java.lang.Class type)
        {
            throw new java.lang.AbstractMethodError("oracle.jdbc.driver.OracleCallableStatementWrapper.getObject(ILjava.lang.Class;)Ljava.lang.Object;");
        }

        // Same behaviour as the index-based Class overload: any call through the interface throws
        // AbstractMethodError.
        [HideFromJava]
        object java.sql.CallableStatement.getObject(string parameterName, java.lang.Class type)
        {
            throw new java.lang.AbstractMethodError("oracle.jdbc.driver.OracleCallableStatementWrapper.getObject(Ljava.lang.String;Ljava.lang.Class;)Ljava.lang.Object;");
        }

        // Reached only through a java.sql.Statement reference. It throws AbstractMethodError on
        // every call and sets nothing.
        [HideFromJava]
        void java.sql.Statement.closeOnCompletion()
        {
            throw new java.lang.AbstractMethodError("oracle.jdbc.driver.OracleCallableStatementWrapper.closeOnCompletion()V");
        }

        // Also throws AbstractMethodError, so callers cannot get a bool back through this
        // interface member.
        [HideFromJava]
        bool java.sql.Statement.isCloseOnCompletion()
        {
            throw new java.lang.AbstractMethodError("oracle.jdbc.driver.OracleCallableStatementWrapper.isCloseOnCompletion()Z");
        }

        // Lets a using block end the statement. Dispose calls close, which defers to the base
        // wrapper, so disposing and closing have the same effect and callableStatement is not
        // reset.
        [HideFromJava]
        void IDisposable.Dispose()
        {
            close();
        }
    }
}
