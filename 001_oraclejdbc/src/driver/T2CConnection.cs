namespace oracle.jdbc.driver
{
	/// <summary>
	/// The OCI (T2C) connection: it talks to the database through the native client library
	/// (ocijdbc11, with the database vendor's client beneath it) rather than over a socket of its own.
	/// The library is loaded once per process, at the first logon (loadNativeLibrary, through
	/// NativeLibraryLoader, which also checks the library's version against
	/// JDBC_OCI_LIBRARY_VERSION). Every operation that goes to the server is a call into that
	/// library; where the library is not installed the load fails with UnsatisfiedLinkError, which
	/// ends the connection attempt, and a native method that is not linked fails the same way, as
	/// in Java.
	/// </summary>
	internal partial class T2CConnection : PhysicalConnection
	{
		/// <summary>The version of the native library's interface that this driver works with.</summary>
		internal const int JDBC_OCI_LIBRARY_VERSION = 1000;

		private static bool isLibraryLoaded;

		internal T2CConnection(string url, global::java.util.Properties info, T2CDriverExtension driverExtension)
			: base(url, info, driverExtension)
		{
		}

		/// <summary>Loads the native library the first time; a failed load is tried again at the next logon.</summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		internal static void loadNativeLibrary()
		{
			if (!isLibraryLoaded)
			{
				global::java.security.AccessController.doPrivileged(new NativeLibraryLoader());
				isLibraryLoaded = true;
			}
		}

		/// <summary>The library's interface version (native).</summary>
		internal static int getLibraryVersionNumber()
		{
			throw nativeMethod("getLibraryVersionNumber()I");
		}

		/// <summary>The server's version number, asked of the native client on the first call (native).</summary>
		public override short getVersionNumber()
		{
			lock (this)
			{
				if (versionNumber == -1)
				{
					throw nativeMethod("t2cGetServerVersion");
				}
				return versionNumber;
			}
		}

		/// <summary>The native client opens its own line at logon: nothing to claim before a call.</summary>
		internal override void needLine()
		{
		}

		/// <summary>Loads the native library, then logs on through it (native).</summary>
		internal override void logon()
		{
			loadNativeLibrary();
			throw nativeMethod("t2cCreateState");
		}

		internal override void logoff()
		{
			throw nativeMethod("t2cLogoff");
		}

		internal override void doCommit(int flags)
		{
			throw nativeMethod("t2cCommit");
		}

		internal override void doRollback()
		{
			throw nativeMethod("t2cRollback");
		}

		internal override void doAbort()
		{
			throw nativeMethod("t2cAbort");
		}

		internal override void doProxySession(int proxyType, global::java.util.Properties properties)
		{
			throw nativeMethod("t2cDoProxySession");
		}

		internal override void closeProxySession()
		{
			throw nativeMethod("t2cCloseProxySession");
		}

		/// <summary>What a call of a native method of this class gives when the method is not linked (Java's UnsatisfiedLinkError).</summary>
		private static global::java.lang.UnsatisfiedLinkError nativeMethod(string method)
		{
			return new global::java.lang.UnsatisfiedLinkError("oracle.jdbc.driver.T2CConnection." + method);
		}
	}
}
