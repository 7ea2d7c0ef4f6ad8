/*
 * Loads the native OCI JDBC library inside a privileged action and checks that the library's
 * version matches the version the managed driver expects. run loads the library under a caller
 * identity that is created on first use. It then compares T2CConnection.getLibraryVersionNumber
 * with T2CConnection.JDBC_OCI_LIBRARY_VERSION and throws an Error if they differ. Otherwise it
 * returns null, because the action has no result.
 */
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.security;
using oracle.jdbc;
using oracle.jdbc.driver;

namespace oracle.jdbc.driver
{
    [ImplementsAttribute(new string[] {
        "java.security.PrivilegedAction"
    })]
    [SourceFileAttribute("T2CConnection.java")]
    [EnclosingMethodAttribute("oracle.jdbc.driver.T2CConnection", "loadNativeLibrary", "()V")]
    [InnerClassAttribute(null, Modifiers.Static)]
    sealed class NativeLibraryLoader : Object, PrivilegedAction
    {
        [SpecialNameAttribute]
        private static CallerID callerId;

        [LineNumberTable(3557), MethodImpl(MethodImplOptions.NoInlining)]
        internal NativeLibraryLoader()
        {
        }

        [LineNumberTable(new byte[] {
            173, 118, 111, 102, 105, 191, 26
        }), MethodImpl(MethodImplOptions.NoInlining)]
        public object run()
        {
            java.lang.System.loadLibrary("ocijdbc11", NativeLibraryLoader.getCallerId());
            int libraryVersion = T2CConnection.getLibraryVersionNumber();
            if (libraryVersion != T2CConnection.JDBC_OCI_LIBRARY_VERSION)
            {
                // With an expected version of 5 and a reported version of 4, the message reads
                // Incompatible version of libocijdbc[Jdbc:5, Jdbc-OCI:4, and it is raised as an
                // Error rather than an SQLException.
                string message = new StringBuilder().append("Incompatible version of libocijdbc[Jdbc:").append(T2CConnection.JDBC_OCI_LIBRARY_VERSION).append(", Jdbc-OCI:").append(libraryVersion).toString();
                Throwable.__n350b49d78442d68bfb57f494();
                throw new Error(message);
            }
            return null;
        }

        [SpecialNameAttribute]
        private static CallerID getCallerId()
        {
            if (callerId == null)
            {
                callerId = new DefaultCallerId();
            }
            return callerId;
        }

        private sealed class DefaultCallerId : CallerID
        {
            internal DefaultCallerId()
            {
            }
        }
    }
}
