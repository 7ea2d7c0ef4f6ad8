// Stand-in for java.sql.Connection (Java class library, as IKVM maps it): a session with a database.
namespace java.sql
{
    public partial interface Connection : Wrapper, java.lang.AutoCloseable
    {
        /// <summary>A statement for SQL with ? parameters.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        PreparedStatement prepareStatement(string sql);

        /// <summary>Makes the changes of the current transaction permanent.</summary>
        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void commit();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void clearWarnings();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        new void close();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Array createArrayOf(string arg0, object[] arg1);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Blob createBlob();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Clob createClob();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.NClob createNClob();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.SQLXML createSQLXML();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Statement createStatement();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Statement createStatement(int arg0, int arg1);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Statement createStatement(int arg0, int arg1, int arg2);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Struct createStruct(string arg0, object[] arg1);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        bool getAutoCommit();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        string getCatalog();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.util.Properties getClientInfo();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        string getClientInfo(string arg0);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        int getHoldability();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.DatabaseMetaData getMetaData();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        int getTransactionIsolation();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.util.Map getTypeMap();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.SQLWarning getWarnings();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        bool isClosed();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        bool isReadOnly();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        bool isValid(int arg0);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        string nativeSQL(string arg0);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.CallableStatement prepareCall(string arg0);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.CallableStatement prepareCall(string arg0, int arg1, int arg2);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.CallableStatement prepareCall(string arg0, int arg1, int arg2, int arg3);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.PreparedStatement prepareStatement(string arg0, int arg1);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.PreparedStatement prepareStatement(string arg0, int[] arg1);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.PreparedStatement prepareStatement(string arg0, string[] arg1);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.PreparedStatement prepareStatement(string arg0, int arg1, int arg2);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.PreparedStatement prepareStatement(string arg0, int arg1, int arg2, int arg3);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void releaseSavepoint(global::java.sql.Savepoint arg0);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void rollback();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void rollback(global::java.sql.Savepoint arg0);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setAutoCommit(bool arg0);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setCatalog(string arg0);

        /// <summary>
        /// In this stub this setClientInfo overload carries no Throws attribute, unlike Java, where
        /// setClientInfo(Properties) declares SQLClientInfoException.
        /// </summary>
        void setClientInfo(global::java.util.Properties arg0);

        /// <summary>
        /// In this stub this setClientInfo overload carries no Throws attribute either, unlike
        /// Java, where setClientInfo(String, String) declares SQLClientInfoException.
        /// </summary>
        void setClientInfo(string arg0, string arg1);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setHoldability(int arg0);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setReadOnly(bool arg0);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Savepoint setSavepoint();

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        global::java.sql.Savepoint setSavepoint(string arg0);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setTransactionIsolation(int arg0);

        [global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
        void setTypeMap(global::java.util.Map arg0);
    }
}
