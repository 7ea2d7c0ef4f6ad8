using IKVM.Attributes;
using java.lang.reflect;
using oracle.jdbc.proxy.annotation;

namespace oracle.jdbc.replay.driver
{
	/// <summary>
	/// Proxy base for connections (ConnectionProxy for an oracle.jdbc.OracleConnection, ProxyConnection for the
	/// driver's internal one). Each connection proxy has its own failover manager, which the statements, LOBs and other
	/// proxies it hands out share. Calls are recorded through the common hooks; transaction control (commit, rollback,
	/// savepoints) switches replay off, as non-transactional replay cannot repeat a transaction (371); close and abort
	/// end recording and drop the history; cancel is not recorded.
	/// </summary>
	[ProxyFor(new global::System.Type[]
	{
		typeof(global::java.sql.Connection),
		typeof(global::oracle.jdbc.OracleConnection),
		typeof(global::oracle.jdbc.@internal.OracleConnection)
	})]
	[Implements(new string[]
	{
		"oracle.jdbc.replay.driver.Replayable"
	})]
	public abstract class NonTxnReplayableConnection : NonTxnReplayableBase, Replayable
	{
		private const string CONN_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableConnection";

		private static global::java.util.logging.Logger CONN_REPLAY_LOGGER;

		// The byte tags and descriptors of the Methods and Signature annotation arguments, as in
		// NonTxnReplayableStatement.
		private const byte AnnotationTag = 64;

		private const byte ArrayTag = 91;

		private const byte ClassTag = 99;

		private const string MethodsAnnotation = "Loracle/jdbc/proxy/annotation/Methods;";

		private const string SignatureAnnotation = "Loracle/jdbc/proxy/annotation/Signature;";

		private const string JavaString = "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;";

		private const string JavaEnumSet = "Ljava/util/EnumSet, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;";

		private const string JavaProperties = "Ljava/util/Properties, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;";

		private const string JavaSavepoint = "Ljava/sql/Savepoint, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;";

		private const string OracleSavepointClass = "Loracle/jdbc/OracleSavepoint, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;";

		static NonTxnReplayableConnection()
		{
			NonTxnReplayableBase.InitializeClass();
			CONN_REPLAY_LOGGER = ReplayLoggerFactory.getLogger(CONN_FEATURE_LOGGER_NAME);
		}

		/// <summary>The class initialisation, run first by the proxies' static constructors (the Java order).</summary>
		protected internal static void InitializeClass()
		{
		}

		/// <summary>A connection proxy with a failover manager of its own, replay enabled.</summary>
		public NonTxnReplayableConnection()
		{
			failoverManager = new FailoverManagerImpl(this);
		}

		[GetDelegate]
		protected internal abstract override object getDelegate();

		[SetDelegate]
		protected internal abstract override void setDelegate(object obj);

		[GetCreator]
		protected internal abstract override object getCreator();

		[Pre]
		protected internal override void preForAll(Method m, object proxy, params object[] args)
		{
			base.preForAll(m, proxy, args);
		}

		/// <summary>A replay proxy the connection hands out (statement, LOB, savepoint ...) shares its failover manager.</summary>
		[Post]
		protected internal override object postForAll(Method m, object result)
		{
			if (result is NonTxnReplayableBase)
			{
				((NonTxnReplayableBase)result).setFailoverManager(getFailoverManager());
			}
			return base.postForAll(m, result);
		}

		[Post]
		protected internal override void postForAll(Method m)
		{
			base.postForAll(m);
		}

		[OnError(typeof(global::java.sql.SQLException))]
		[Throws(new string[] { "java.sql.SQLException" })]
		protected internal override object onErrorForAll(Method m, global::java.sql.SQLException e)
		{
			return base.onErrorForAll(m, e);
		}

		[OnError(typeof(global::java.sql.SQLException))]
		[Throws(new string[] { "java.sql.SQLException" })]
		protected internal override void onErrorVoidForAll(Method m, global::java.sql.SQLException e)
		{
			base.onErrorVoidForAll(m, e);
		}

		/// <summary>
		/// Before commit, rollback and the savepoint calls: the application works with a transaction, which
		/// non-transactional replay cannot repeat, so replay is switched off (371) while it is recording. Nothing is
		/// recorded.
		/// </summary>
		[Pre]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "commit", "args", new object[] { ArrayTag } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "commit", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaEnumSet } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "rollback", "args", new object[] { ArrayTag } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "rollback", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaSavepoint } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setSavepoint", "args", new object[] { ArrayTag } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setSavepoint", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "releaseSavepoint", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaSavepoint } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "oracleSetSavepoint", "args", new object[] { ArrayTag } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "oracleSetSavepoint", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "oracleRollback", "args", new object[] { ArrayTag, new object[] { ClassTag, OracleSavepointClass } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "oracleReleaseSavepoint", "args", new object[] { ArrayTag, new object[] { ClassTag, OracleSavepointClass } } }
			}
		})]
		protected internal virtual void preForTxnControl(Method m, object proxy, params object[] args)
		{
			if (failoverManager == null || failoverManager.getReplayLifecycle() != FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				return;
			}
			CONN_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "On connection {0}, transaction control {1}", new object[] { this, m != null ? m.getName() : "NULL METHOD" });
			failoverManager.disableReplayInternal(m, 371, "Replay disabled because of active transaction", null);
		}

		/// <summary>
		/// Before close and abort: the connection ends, so an error on the way (an outage too) is passed on, not
		/// replayed, and the call is not recorded.
		/// </summary>
		[Pre]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "close", "args", new object[] { ArrayTag } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "close", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "close", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaProperties } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "abort", "args", new object[] { ArrayTag } }
			}
		})]
		protected internal virtual void preForClosure(Method m, object proxy, params object[] args)
		{
			isClosedAndNoReplay = true;
		}

		/// <summary>After close and abort: nothing of the connection can be replayed any more, so its history is dropped.</summary>
		[Post]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "close", "args", new object[] { ArrayTag } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "close", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "close", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaProperties } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "abort", "args", new object[] { ArrayTag } }
			}
		})]
		protected internal virtual void postForClosure(Method m)
		{
			if (failoverManager != null)
			{
				failoverManager.purgeCallHistory();
			}
		}

		/// <summary>
		/// Before cancel, which comes from another thread while a call runs: it is not recorded, so the running call's
		/// entry stays the last one.
		/// </summary>
		[Pre]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "cancel", "args", new object[] { ArrayTag } }
			}
		})]
		protected internal virtual void preForCancel(Method m, object proxy, params object[] args)
		{
			CONN_REPLAY_LOGGER.log(global::java.util.logging.Level.FINEST, "On connection {0}, cancel", this);
		}

		/// <summary>After cancel: nothing is recorded.</summary>
		[Post]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "cancel", "args", new object[] { ArrayTag } }
			}
		})]
		protected internal virtual void postForCancel(Method m)
		{
		}

		/// <summary>The physical connection under the delegate, as the delegate gives it; not wrapped.</summary>
		[ProxyResult(ProxyResultPolicy.__Enum.MANUAL)]
		public abstract global::java.sql.Connection _getPC();

		/// <summary>The connection this proxy passes its calls on to.</summary>
		[ProxyResult(ProxyResultPolicy.__Enum.MANUAL)]
		public virtual global::oracle.jdbc.OracleConnection unwrap()
		{
			return (global::oracle.jdbc.OracleConnection)getDelegate();
		}

		/// <summary>The connection this proxy passes its calls on to, whatever interface is asked for.</summary>
		[ProxyResult(ProxyResultPolicy.__Enum.MANUAL)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual object unwrap(global::java.lang.Class iface)
		{
			return getDelegate();
		}

		/// <summary>An ARRAY of the named type made by the delegate; replay proxies among the elements are unwrapped first.</summary>
		[ProxyResult(ProxyResultPolicy.__Enum.MANUAL)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::oracle.sql.ARRAY createARRAY(string typeName, object elements)
		{
			return ((global::oracle.jdbc.OracleConnection)getDelegate()).createARRAY(typeName, unwrapElements(elements));
		}

		/// <summary>An array of the named type made by the delegate; replay proxies among the elements are unwrapped first.</summary>
		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Array createArrayOf(string typeName, object[] elements)
		{
			return ((global::java.sql.Connection)getDelegate()).createArrayOf(typeName, (object[])unwrapElements(elements));
		}

		/// <summary>An array of the named type made by the delegate; replay proxies among the elements are unwrapped first.</summary>
		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Array createOracleArray(string typeName, object elements)
		{
			return ((global::oracle.jdbc.OracleConnection)getDelegate()).createOracleArray(typeName, unwrapElements(elements));
		}

		/// <summary>A struct of the named type made by the delegate; replay proxies among the attributes are unwrapped first.</summary>
		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Struct createStruct(string typeName, object[] attributes)
		{
			return ((global::java.sql.Connection)getDelegate()).createStruct(typeName, (object[])unwrapElements(attributes));
		}

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.Blob createBlob();

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.Clob createClob();

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.NClob createNClob();

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.SQLXML createSQLXML();

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.Statement createStatement();

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.Statement createStatement(int resultSetType, int resultSetConcurrency);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.Statement createStatement(int resultSetType, int resultSetConcurrency, int resultSetHoldability);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.CallableStatement prepareCall(string sql);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.CallableStatement prepareCall(string sql, int resultSetType, int resultSetConcurrency);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.CallableStatement prepareCall(string sql, int resultSetType, int resultSetConcurrency, int resultSetHoldability);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.PreparedStatement prepareStatement(string sql);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.PreparedStatement prepareStatement(string sql, int autoGeneratedKeys);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.PreparedStatement prepareStatement(string sql, int resultSetType, int resultSetConcurrency);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.PreparedStatement prepareStatement(string sql, int resultSetType, int resultSetConcurrency, int resultSetHoldability);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.PreparedStatement prepareStatement(string sql, int[] columnIndexes);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.PreparedStatement prepareStatement(string sql, string[] columnNames);

		/// <summary>Savepoints are wrapped anew for each call, not cached.</summary>
		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.Savepoint setSavepoint();

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::java.sql.Savepoint setSavepoint(string name);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::oracle.jdbc.OracleSavepoint oracleSetSavepoint();

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::oracle.jdbc.OracleSavepoint oracleSetSavepoint(string name);

		/// <summary>
		/// The elements with each replay proxy among them (one level of an object[]) replaced by its delegate; elements
		/// without a proxy come back as they are (an array keeps its own type).
		/// </summary>
		private static object unwrapElements(object elements)
		{
			if (elements is global::oracle.jdbc.proxy._Proxy_)
			{
				return ((global::oracle.jdbc.proxy._Proxy_)elements)._getDelegate_();
			}
			object[] array = elements as object[];
			if (array == null || global::System.Array.Find(array, element => element is global::oracle.jdbc.proxy._Proxy_) == null)
			{
				return elements;
			}
			object[] unwrapped = new object[array.Length];
			for (int i = 0; i < array.Length; i++)
			{
				unwrapped[i] = array[i] is global::oracle.jdbc.proxy._Proxy_ ? ((global::oracle.jdbc.proxy._Proxy_)array[i])._getDelegate_() : array[i];
			}
			return unwrapped;
		}
	}
}
