/*
 * Builds pooled connections on top of the inherited data source. Each getPooledConnection overload
 * opens a physical connection through getPhysicalConnection, which delegates to the base
 * getConnection. It then wraps that connection in an OraclePooledConnection and records a user
 * name and password on the wrapper. User names that begin with a double quote are stored as given,
 * and all others are lowercased first. The no-argument overload copies user and password under the
 * instance lock and then calls the two-string overload.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using java.lang;
using java.sql;
using java.util;
using java.util.logging;
using javax.sql;

namespace oracle.jdbc.pool
{
	[global::System.Serializable]
	[Implements(new string[]
	{
		"javax.sql.ConnectionPoolDataSource"
	})]
	public class OracleConnectionPoolDataSource : OracleDataSource, ConnectionPoolDataSource, CommonDataSource
	{
		public const bool TRACE = false;

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void StaticNoOp()
		{
		}

		[LineNumberTable(new byte[]
		{
			39,
			105,
			167,
			99,
			104,
			189
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public virtual PooledConnection getPooledConnection(string str1, string str2)
		{
			// The physical connection is opened with the caller's str2, even when it is null; the
			// fallback to the stored password only affects the credentials recorded on the
			// wrapper.
			Connection physicalConnection = this.getPhysicalConnection(str1, str2);
			OraclePooledConnection oraclePooledConnection = new OraclePooledConnection(physicalConnection);
			if (str2 == null)
			{
				str2 = this.password;
			}
			// A quoted name such as "\"Scott\"" is stored unchanged, while Scott is stored as
			// scott.
			if (java.lang.String.instancehelper_startsWith(str1, "\""))
			{
				oraclePooledConnection.setUserName(str1, str2);
			}
			else
			{
				oraclePooledConnection.setUserName(java.lang.String.instancehelper_toLowerCase(str1), str2);
			}
			return oraclePooledConnection;
		}

		[LineNumberTable(151), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		protected internal virtual Connection getPhysicalConnection(string str1, string str2)
		{
			return base.getConnection(str1, str2);
		}

		static OracleConnectionPoolDataSource()
		{
			// Runs the base class initialization before this type is first used.
			OracleDataSource.InitializeClass();
		}

		[HideFromJava]
		Logger CommonDataSource.getParentLogger()
		{
			// Calls through the CommonDataSource interface always end in AbstractMethodError.
			throw new AbstractMethodError("oracle.jdbc.pool.OracleConnectionPoolDataSource.getParentLogger()Ljava.util.logging.Logger;");
		}

		[LineNumberTable(new byte[]
		{
			159,
			182,
			136,
			107,
			167,
			167,
			135
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public OracleConnectionPoolDataSource()
		{
			this.dataSourceName = "OracleConnectionPoolDataSource";
			// These flags turn off the base class's connection caching and fast failover for this
			// data source, and isOracleDataSource is cleared.
			this.isOracleDataSource = false;
			this.connCachingEnabled = false;
			this.fastConnFailover = false;
		}

		[LineNumberTable(new byte[]
		{
			14,
			98,
			98,
			136,
			103,
			103,
			111
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public virtual PooledConnection getPooledConnection()
		{
			object obj;
			// The lock is held only while copying the two fields, so the pair is read consistently
			// with other code that locks this instance; the connection is opened after the lock is
			// released.
			System.Threading.Monitor.Enter((object)(obj = this));
			string text;
			string password;
			try
			{
				text = this.user;
				password = this.password;
			}
			finally
			{
				System.Threading.Monitor.Exit((object)obj);
			}
			return this.getPooledConnection(text, password);
		}

		[LineNumberTable(new byte[]
		{
			56,
			104,
			135,
			108,
			99,
			108,
			108,
			99,
			103,
			189
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		internal virtual PooledConnection getPooledConnection(Properties properties)
		{
			Connection physicalConnection = this.getPhysicalConnection(properties);
			OraclePooledConnection oraclePooledConnection = new OraclePooledConnection(physicalConnection);
			string text = properties.getProperty("user");
			if (text == null)
			{
				// Without a "user" property, the name is read back from the opened connection,
				// which this cast requires to be an OracleConnection.
				text = ((OracleConnection)physicalConnection).getUserName();
			}
			string text2 = properties.getProperty("password");
			if (text2 == null)
			{
				text2 = this.password;
			}
			if (java.lang.String.instancehelper_startsWith(text, "\""))
			{
				oraclePooledConnection.setUserName(text, text2);
			}
			else
			{
				oraclePooledConnection.setUserName(java.lang.String.instancehelper_toLowerCase(text), text2);
			}
			return oraclePooledConnection;
		}

		[LineNumberTable(128), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		protected internal virtual Connection getPhysicalConnection()
		{
			return base.getConnection(this.user, this.password);
		}

		[LineNumberTable(new byte[]
		{
			89,
			103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		protected internal virtual Connection getPhysicalConnection(string str1, string str2, string str3)
		{
			// The new url is stored on this data source before connecting, so it also applies to
			// later connections made from it.
			this.url = str1;
			return base.getConnection(str2, str3);
		}

		[HideFromJava]
		protected OracleConnectionPoolDataSource(SerializationInfo A_1, StreamingContext A_2) : base(A_1, A_2)
		{
		}
	}
}
