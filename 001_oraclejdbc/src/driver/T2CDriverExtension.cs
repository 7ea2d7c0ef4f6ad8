/*
 * Acts as the factory that the driver's shared code calls to build OCI-backed connections,
 * statements and input streams. getConnection picks the connection class from the properties. Each
 * allocate method casts the given PhysicalConnection to T2CConnection and copies its default row
 * prefetch into the new statement. The prepared and callable variants also copy its default
 * execute batch. Any PhysicalConnection not built as a T2CConnection therefore fails at the cast.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using java.sql;
using java.util;
using oracle.jdbc;
using oracle.jdbc.oci;

namespace oracle.jdbc.driver
{
    [ModifiersAttribute(Modifiers.Super)]
    sealed class T2CDriverExtension : OracleDriverExtension
    {
        internal const int T2C_DEFAULT_BATCHSIZE = 1;

        public const bool TRACE = false;

        private static String _Copyright_2007_Oracle_All_Rights_Reserved_ = null;

        [LineNumberTable(34), MethodImpl(MethodImplOptions.NoInlining)]
        internal T2CDriverExtension()
        {
        }

        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTable(new byte[] {
            159, 187, 98, 178, 203, 137
        }), MethodImpl(MethodImplOptions.NoInlining)]
        internal override Connection getConnection(String url, Properties props)
        {
            // Both branches produce an object that can be assigned to T2CConnection. The pooling
            // branch builds an OracleOCIConnection, and every other case builds a plain
            // T2CConnection bound to this extension.
            T2CConnection connection;
            if ((Object) props.getProperty("is_connection_pooling") == (Object) "true")
            {
                connection = new OracleOCIConnection(url, props, this);
            }
            else
            {
                connection = new T2CConnection(url, props, this);
            }
            return connection;
        }

        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTable(67), MethodImpl(MethodImplOptions.NoInlining)]
        internal override OracleStatement allocateStatement(PhysicalConnection physicalConnection, int resultSetType, int resultSetConcurrency)
        {
            // Plain statements get a fixed batch value of 1 rather than the connection's
            // defaultExecuteBatch. The row prefetch still comes from the connection, so a
            // connection that prefetches 10 rows gives the statement 10.
            return (OracleStatement) new T2CStatement((T2CConnection) physicalConnection, 1, physicalConnection.defaultRowPrefetch, resultSetType, resultSetConcurrency);
        }

        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTable(81), MethodImpl(MethodImplOptions.NoInlining)]
        internal override OraclePreparedStatement allocatePreparedStatement(PhysicalConnection physicalConnection, String sql, int resultSetType, int resultSetConcurrency)
        {
            T2CPreparedStatement.ya();
            return (OraclePreparedStatement) new T2CPreparedStatement((T2CConnection) physicalConnection, sql, physicalConnection.defaultExecuteBatch, physicalConnection.defaultRowPrefetch, resultSetType, resultSetConcurrency);
        }

        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTable(96), MethodImpl(MethodImplOptions.NoInlining)]
        internal override OracleCallableStatement allocateCallableStatement(PhysicalConnection physicalConnection, String sql, int resultSetType, int resultSetConcurrency)
        {
            T2CCallableStatement.vc();
            // Takes the same argument order as the prepared statement: the connection's batch
            // default, then its prefetch default, then the result-set type and concurrency.
            return (OracleCallableStatement) new T2CCallableStatement((T2CConnection) physicalConnection, sql, physicalConnection.defaultExecuteBatch, physicalConnection.defaultRowPrefetch, resultSetType, resultSetConcurrency);
        }

        [ThrowsAttribute(new string[] {
            "java.sql.SQLException"
        })]
        [LineNumberTable(111), MethodImpl(MethodImplOptions.NoInlining)]
        internal override OracleInputStream createInputStream(OracleStatement statement, int index, Accessor accessor)
        {
            // Passes the statement, column index and accessor unchanged to T2CInputStream.
            return (OracleInputStream) new T2CInputStream(statement, index, accessor);
        }
    }
}
