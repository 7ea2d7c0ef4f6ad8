/*
 * Wraps a JDBC statement delegate so its calls can be recorded and later replayed after a
 * recoverable failure. Hooks marked Pre, Post and OnError run around the delegate's methods; the
 * Methods attribute on each hook lists the signatures it applies to. Before an execute, the
 * statement's SqlKind and the failover manager's lifecycle decide whether replay stays enabled.
 * After a successful execute, recording mode writes a call-history entry with an SCN read from the
 * connection, and replay mode compares checksums. On close, the statement's history chain may be
 * purged and the proxy is flagged so later execute errors are rethrown; during replay,
 * replayOneCall pins the recorded SCN before the base class re-executes.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.lang.reflect;
using java.sql;
using java.util;
using java.util.logging;
using oracle.jdbc.proxy.annotation;

namespace oracle.jdbc.replay.driver
{
	/// <summary>
	/// ProxyFor lists the nine statement interfaces this proxy base is declared for, from plain
	/// Statement up to the internal callable statement. Implements adds Replayable, whose
	/// object-typed members are bridged by the explicit implementations near the end of the class.
	/// </summary>
	[ProxyFor(new System.Type[]
	{
		typeof(CallableStatement),
		typeof(PreparedStatement),
		typeof(Statement),
		typeof(OracleCallableStatement),
		typeof(OraclePreparedStatement),
		typeof(OracleStatement),
		typeof(oracle.jdbc.@internal.OracleCallableStatement),
		typeof(oracle.jdbc.@internal.OraclePreparedStatement),
		typeof(oracle.jdbc.@internal.OracleStatement)
	})]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"oracle.jdbc.replay.driver.Replayable"
	})]
	public abstract class NonTxnReplayableStatement : NonTxnReplayableBase, Replayable
	{
		// Supplies the wrapped statement. Every hook below casts it to the internal
		// OracleStatement to read SqlKind or the checksum, or to set the snapshot SCN, so a
		// delegate that does not implement that interface makes those casts throw.
		[GetDelegate]
		protected internal abstract override object getDelegate();

		// Supplies the object that created this proxy. getConnection casts it to Connection, so
		// the creator has to implement that interface.
		[GetCreator]
		protected internal abstract override object getCreator();

		// Replaces the wrapped statement; none of the methods in this class call it.
		[SetDelegate]
		protected internal abstract override void setDelegate(object obj);

		// Query results use the CREATE_CACHE policy, unlike the CREATE policy on the metadata and
		// typed getters below. The returned result set also passes through postForExecuteQuery.
		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract ResultSet executeQuery(string sql);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE_CACHE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract ResultSet executeQuery();

		// Metadata results use CREATE, while getConnection and unwrap further down use MANUAL and
		// build their return values themselves.
		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract ResultSetMetaData getMetaData();

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract ParameterMetaData getParameterMetaData();

		// Array, Blob, Clob, NClob, Ref, RowId, Struct and SQLXML getters each come as an index
		// overload and a name overload, all under the CREATE policy.
		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract java.sql.Array getArray(int parameterIndex);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract java.sql.Array getArray(string parameterName);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract java.sql.Blob getBlob(int parameterIndex);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract java.sql.Blob getBlob(string parameterName);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract java.sql.Clob getClob(int parameterIndex);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract java.sql.Clob getClob(string parameterName);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract java.sql.NClob getNClob(int parameterIndex);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract java.sql.NClob getNClob(string parameterName);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract Ref getRef(int parameterIndex);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract Ref getRef(string parameterName);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract java.sql.RowId getRowId(int parameterIndex);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract java.sql.RowId getRowId(string parameterName);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract Struct getStruct(int parameterIndex);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract Struct getStruct(string parameterName);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract java.sql.SQLXML getSQLXML(int parameterIndex);

		[ProxyResult(ProxyResultPolicy.__Enum.CREATE)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public abstract java.sql.SQLXML getSQLXML(string parameterName);

		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal static void NoOpStaticHook()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NonTxnReplayableStatement()
		{
		}

		// Decides whether close may drop this proxy's chain of call-history entries. An
		// UNINITIALIZED statement always qualifies. Any other SELECT qualifies only when it is not
		// SELECT_FOR_UPDATE and an execute or executeQuery entry in its chain carries a positive
		// SCN. If getSqlKind throws an SQLException the answer is false. Any other exception is
		// caught without logging, and the flag keeps the value it had when the exception was
		// thrown.
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual bool okToPurgeSameProxyList()
		{
			// Boolean flag held as an int: 0 means keep the history, 1 means purge it. It stays 0
			// unless a branch below sets it.
			int num = 0;
			try
			{
				oracle.jdbc.@internal.OracleStatement oracleStatement = (oracle.jdbc.@internal.OracleStatement)getDelegate();
				oracle.jdbc.@internal.OracleStatement.SqlKind sqlKind = oracleStatement.getSqlKind();
				// The UNINITIALIZED kind can always be purged. Other SELECTs qualify only if they are not of
				// kind SELECT_FOR_UPDATE and have a snapshot-backed execute in their history.
				if (sqlKind == oracle.jdbc.@internal.OracleStatement.SqlKind.UNINITIALIZED)
				{
					num = 1;
				}
				else if (sqlKind.isSELECT() && sqlKind != oracle.jdbc.@internal.OracleStatement.SqlKind.SELECT_FOR_UPDATE)
				{
					// Entries for this proxy are linked through nextEntrySameProxy, starting at
					// firstEntrySameProxy. The loop stops at the first qualifying entry.
					for (FailoverManagerImpl.CallHistoryEntry callHistoryEntry = firstEntrySameProxy; callHistoryEntry != null; callHistoryEntry = callHistoryEntry.nextEntrySameProxy)
					{
						// An entry with no method gets a placeholder name that matches neither
						// execute name, so it never qualifies.
						string text = callHistoryEntry.method != null ? callHistoryEntry.method.getName() : "NULL METHOD";
						if (String.instancehelper_equals("execute", text) || String.instancehelper_equals("executeQuery", text))
						{
							// Only an SCN above zero counts. The recording path stores -1 when it
							// takes no SCN. Example: entries with SCNs -1, -1 and 55 give true at
							// the third; if every SCN is -1 the result stays false.
							if (callHistoryEntry.scn > 0L)
							{
								num = 1;
								break;
							}
						}
					}
				}
			}
			catch (java.sql.SQLException e)
			{
				// A failure to read the kind is logged at FINEST and treated as not purgeable.
				STMT_REPLAY_LOGGER.log(Level.FINEST, "On statement {0}, could not get original SqlKind: {1}", new object[]
				{
					this,
					e
				});
				num = 0;
			}
			catch (System.Exception)
			{
			}
			// The final decision is logged at FINEST before it is returned.
			STMT_REPLAY_LOGGER.log(Level.FINEST, "On statement {0}, ok for implicit purge: {1}", new object[]
			{
				this,
				Boolean.valueOf(num != 0)
			});
			return num != 0;
		}

		// Runs after an execute succeeds while recording. SELECT, PL/SQL or CALL, and
		// ALTER_SESSION statements are checked against the connection's transaction state. An open
		// transaction disables replay. Otherwise an SCN is taken unless the manager is in current
		// mode, and the entry is recorded if the lifecycle still allows it. Any other kind records
		// its entry and then disables replay.
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void doPostWhenRecordingExecutes(Method methodInfo, object obj, java.sql.SQLException sqle)
		{
			try
			{
				// The connection is taken from the delegate, not from getConnection on this proxy,
				// because only the internal connection exposes getTransactionState and
				// getCurrentSCN.
				oracle.jdbc.@internal.OracleStatement oracleStatement = (oracle.jdbc.@internal.OracleStatement)getDelegate();
				oracle.jdbc.@internal.OracleConnection oracleConnection = (oracle.jdbc.@internal.OracleConnection)((Statement)oracleStatement).getConnection();
				oracle.jdbc.@internal.OracleStatement.SqlKind sqlKind = oracleStatement.getSqlKind();
				// Recorded as 0 here. fillInChecksum is the method in this class that later passes
				// the delegate's real checksum to update, and doPostWhenReplaying skips its
				// comparison while the recorded value is still 0.
				long checksum = 0L;
				// -1 means no SCN was taken. replayOneCall then skips setSnapshotSCN, and
				// okToPurgeSameProxyList does not count the entry.
				long scn = -1L;
				string text = methodInfo != null ? methodInfo.getName() : "NULL METHOD";
				if (sqlKind.isSELECT() || sqlKind.isPlsqlOrCall() || sqlKind == oracle.jdbc.@internal.OracleStatement.SqlKind.ALTER_SESSION)
				{
					EnumSet transactionState = oracleConnection.getTransactionState();
					STMT_REPLAY_LOGGER.log(Level.FINER, "On proxy {0}, method {1}, transaction state: {2}", new object[]
					{
						this,
						text,
						transactionState
					});
					// Replay is blocked if the connection is in a transaction, or if a transaction
					// has started and not ended. Example: {STARTED} disables replay, {STARTED,
					// ENDED} does not, and {INTRANSACTION, ENDED} still does because the first
					// test alone is enough.
					if (transactionState.contains(oracle.jdbc.@internal.OracleConnection.TransactionState.TRANSACTION_INTRANSACTION) || (transactionState.contains(oracle.jdbc.@internal.OracleConnection.TransactionState.TRANSACTION_STARTED) && !transactionState.contains(oracle.jdbc.@internal.OracleConnection.TransactionState.TRANSACTION_ENDED)))
					{
						failoverManager.disableReplayInternal(methodInfo, 371, "Replay disabled because of transaction", null);
					}
					else
					{
						// The first PL/SQL or CALL seen outside current mode switches the manager
						// into current mode. The test on the next line therefore already sees
						// current mode, and this call records -1.
						if (!failoverManager.isReplayInCurrentMode() && sqlKind.isPlsqlOrCall())
						{
							failoverManager.setReplayInCurrentMode();
						}
						// The connection's current SCN is read only when the manager is not in
						// current mode; in current mode the entry keeps -1.
						scn = !failoverManager.isReplayInCurrentMode() ? oracleConnection.getCurrentSCN() : -1L;
						STMT_REPLAY_LOGGER.log(Level.FINER, "On proxy {0}, method {1}, SCN to record: {2}", new object[]
						{
							this,
							text,
							Long.valueOf(scn)
						});
					}
					// The entry is recorded only while the lifecycle is still
					// ENABLED_NOT_REPLAYING. If disableReplayInternal above changed the lifecycle,
					// nothing is recorded.
					if (failoverManager.getReplayLifecycle() == FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
					{
						failoverManager.update(this, null, obj, "completed", checksum, scn, sqle);
					}
				}
				else
				{
					// Here the entry is written before replay is disabled. In the transaction
					// branch above, the order is the reverse, so the lifecycle check skips the
					// write.
					failoverManager.update(this, null, obj, "completed", checksum, scn, sqle);
					failoverManager.disableReplayInternal(methodInfo, 372, "Replay disabled because of nonreplayable call", null);
				}
			}
			catch (java.sql.SQLException e)
			{
				// A SQLException from any of the delegate or connection calls is logged at
				// WARNING. Steps that already ran, such as disabling replay, are not undone.
				STMT_REPLAY_LOGGER.log(Level.WARNING, "On statement {0}, could not get original SqlKind: {1}", new object[]
				{
					this,
					e
				});
			}
		}

		// Runs after an execute succeeds during replay. On the last replayed call, a PL/SQL or
		// CALL statement disables replay and reports replayedEntry's method and originalError.
		// Both of those fields are set outside this class. During ordinary REPLAYING the checksum
		// check in doPostWhenReplaying runs instead.
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void doPostWhenReplayingExecutes(Method methodInfo, object obj, java.sql.SQLException sqle)
		{
			try
			{
				FailoverManagerImpl.ReplayLifecycle replayLifecycle = failoverManager.getReplayLifecycle();
				if (replayLifecycle == FailoverManagerImpl.ReplayLifecycle.REPLAYING_LASTCALL)
				{
					oracle.jdbc.@internal.OracleStatement oracleStatement = (oracle.jdbc.@internal.OracleStatement)getDelegate();
					oracle.jdbc.@internal.OracleStatement.SqlKind sqlKind = oracleStatement.getSqlKind();
					if (sqlKind.isPlsqlOrCall())
					{
						STMT_REPLAY_LOGGER.log(Level.FINER, "On proxy {0}, last call is PL/SQL", replayedEntry.jdbcProxy);
						failoverManager.disableReplayInternal(replayedEntry.method, 373, "Replay disabled because outage occurred during PL/SQL execution", originalError);
					}
				}
				else if (replayLifecycle == FailoverManagerImpl.ReplayLifecycle.REPLAYING)
				{
					doPostWhenReplaying(methodInfo, obj, sqle);
				}
			}
			catch (java.sql.SQLException e)
			{
				STMT_REPLAY_LOGGER.log(Level.WARNING, "On statement {0}, doPostWhenReplayingExecutes exception: {1}", new object[]
				{
					this,
					e
				});
			}
		}

		// On close while recording, the proxy's history chain is purged only when
		// okToPurgeSameProxyList agrees.
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void doPostWhenRecordingClose(Method methodInfo, java.sql.SQLException sqle)
		{
			if (okToPurgeSameProxyList())
			{
				purgeSameProxyList();
			}
		}

		// Compares the delegate's checksum after a replayed call with the recorded one, only while
		// REPLAYING and only when the recorded checksum is not 0. Example: a recorded 98765 and a
		// new 98765 pass, while a new 98766 leads to disableReplayAndThrowException. A
		// SQLException raised inside the try block is logged at WARNING.
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void doPostWhenReplaying(Method methodInfo, object obj, java.sql.SQLException sqle)
		{
			try
			{
				FailoverManagerImpl.ReplayLifecycle replayLifecycle = failoverManager.getReplayLifecycle();
				if (replayLifecycle == FailoverManagerImpl.ReplayLifecycle.REPLAYING && replayedEntry.checksum != 0L)
				{
					oracle.jdbc.@internal.OracleStatement oracleStatement = (oracle.jdbc.@internal.OracleStatement)getDelegate();
					long checksum = oracleStatement.getChecksum();
					string text = replayedEntry != null && replayedEntry.method != null ? replayedEntry.method.getName() : "NULL METHOD";
					STMT_REPLAY_LOGGER.log(Level.FINER, "On proxy {0}, replaying method {1}, new checksum: {2}, original checksum: {3}", new object[]
					{
						replayedEntry.jdbcProxy,
						text,
						Long.valueOf(checksum),
						Long.valueOf(replayedEntry.checksum)
					});
					if (replayedEntry.checksum != checksum)
					{
						failoverManager.disableReplayAndThrowException(replayedEntry.method, 386, "Replay failed because of checksum mismatch", originalError);
					}
				}
			}
			catch (java.sql.SQLException e)
			{
				STMT_REPLAY_LOGGER.log(Level.WARNING, "On statement {0}, doPostWhenReplaying exception: {1}", new object[]
				{
					this,
					e
				});
			}
		}

		// Forwards to the base pre-hook unchanged; the override carries the PreAttribute marker on
		// this class.
		[PreAttribute]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void preForAll(Method methodInfo, object obj, params object[] args)
		{
			base.preForAll(methodInfo, obj, args);
		}

		// Covers the stream setters listed in Methods: ASCII, binary, character and
		// national-character streams, by index, by name and in the AtName variants, with or
		// without an int or long length. Any of these calls while recording disables replay with
		// code 372. In every other lifecycle state the call returns at once.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setAsciiStream", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaInputStream } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setAsciiStream", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaInputStream }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setAsciiStream", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaInputStream }, new object[] { ClassTag, "J" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setBinaryStream", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaInputStream } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setBinaryStream", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaInputStream }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setBinaryStream", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaInputStream }, new object[] { ClassTag, "J" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setCharacterStream", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaReader } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setCharacterStream", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaReader }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setCharacterStream", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaReader }, new object[] { ClassTag, "J" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setNCharacterStream", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaReader } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setNCharacterStream", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaReader }, new object[] { ClassTag, "J" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setAsciiStream", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" }, new object[] { ClassTag, JavaInputStream } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setAsciiStream", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" }, new object[] { ClassTag, JavaInputStream }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setAsciiStream", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" }, new object[] { ClassTag, JavaInputStream }, new object[] { ClassTag, "J" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setBinaryStream", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" }, new object[] { ClassTag, JavaInputStream } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setBinaryStream", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" }, new object[] { ClassTag, JavaInputStream }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setBinaryStream", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" }, new object[] { ClassTag, JavaInputStream }, new object[] { ClassTag, "J" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setCharacterStream", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" }, new object[] { ClassTag, JavaReader } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setCharacterStream", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" }, new object[] { ClassTag, JavaReader }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setCharacterStream", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" }, new object[] { ClassTag, JavaReader }, new object[] { ClassTag, "J" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setNCharacterStream", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" }, new object[] { ClassTag, JavaReader } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setNCharacterStream", "args", new object[] { ArrayTag, new object[] { ClassTag, "I" }, new object[] { ClassTag, JavaReader }, new object[] { ClassTag, "J" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setAsciiStreamAtName", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaInputStream } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setAsciiStreamAtName", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaInputStream }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setAsciiStreamAtName", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaInputStream }, new object[] { ClassTag, "J" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setBinaryStreamAtName", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaInputStream } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setBinaryStreamAtName", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaInputStream }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setBinaryStreamAtName", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaInputStream }, new object[] { ClassTag, "J" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setCharacterStreamAtName", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaReader } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setCharacterStreamAtName", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaReader }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setCharacterStreamAtName", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaReader }, new object[] { ClassTag, "J" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setNCharacterStreamAtName", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaReader } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "setNCharacterStreamAtName", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, JavaReader }, new object[] { ClassTag, "J" } } }
			}
		})]
		[Pre]
		protected internal virtual void preForSetStreams(Method methodInfo, object obj, params object[] args)
		{
			FailoverManagerImpl.ReplayLifecycle replayLifecycle = failoverManager.getReplayLifecycle();
			if (replayLifecycle != FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				return;
			}
			STMT_REPLAY_LOGGER.log(Level.FINEST, "On statement {0}, preForSetStreams", this);
			// When a manager is present, replay is disabled and the method returns. Otherwise the
			// only effect is a SEVERE log entry.
			if (failoverManager != null)
			{
				failoverManager.disableReplayInternal(methodInfo, 372, "Replay disabled because of nonreplayable call", null);
				return;
			}
			STMT_REPLAY_LOGGER.log(Level.SEVERE, "On statement {0}, failover manager not set", this);
		}

		// Runs before each of the five execute signatures: no arguments, String, String with int,
		// String with int[], and String with String[]. If the statement kind matches none of the
		// tests below, replay is left as it is.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Pre]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "[I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "[Ljava/lang/String;" } } }
			}
		})]
		protected internal virtual void preForExecute(Method methodInfo, object obj, params object[] args)
		{
			// All Pre hooks in this class act only while recording. During replay, or after replay
			// has been disabled, they return without looking at the statement.
			FailoverManagerImpl.ReplayLifecycle replayLifecycle = failoverManager.getReplayLifecycle();
			if (replayLifecycle != FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				return;
			}
			try
			{
				oracle.jdbc.@internal.OracleStatement oracleStatement = (oracle.jdbc.@internal.OracleStatement)getDelegate();
				oracle.jdbc.@internal.OracleStatement.SqlKind sqlKind = oracleStatement.getSqlKind();
				STMT_REPLAY_LOGGER.log(Level.FINEST, "On statement {0}, original SqlKind: {1}", new object[]
				{
					this,
					sqlKind
				});
				// These kinds (SELECT, PL/SQL/CALL, ALTER_SESSION and UNINITIALIZED) keep replay enabled and go
				// through the common pre-hook. DML disables replay with code 371, and OTHER kinds
				// with code 372.
				if (sqlKind.isSELECT() || sqlKind.isPlsqlOrCall() || sqlKind == oracle.jdbc.@internal.OracleStatement.SqlKind.ALTER_SESSION || sqlKind == oracle.jdbc.@internal.OracleStatement.SqlKind.UNINITIALIZED)
				{
					preForAll(methodInfo, obj, args);
				}
				else if (sqlKind.isDML())
				{
					if (failoverManager != null)
					{
						failoverManager.disableReplayInternal(methodInfo, 371, "Replay disabled because of active transaction", null);
					}
					else
					{
						STMT_REPLAY_LOGGER.log(Level.SEVERE, "On statement {0}, failover manager not set", this);
					}
				}
				else if (sqlKind.isOTHER())
				{
					if (failoverManager != null)
					{
						failoverManager.disableReplayInternal(methodInfo, 372, "Replay disabled because of nonreplayable call", null);
					}
					else
					{
						STMT_REPLAY_LOGGER.log(Level.SEVERE, "On statement {0}, failover manager not set", this);
					}
				}
			}
			catch (java.sql.SQLException e)
			{
				// If SqlKind cannot be read, the call goes ahead with replay left as it was and a
				// WARNING is logged.
				STMT_REPLAY_LOGGER.log(Level.WARNING, "On statement {0}, could not get original SqlKind: {1}", new object[]
				{
					this,
					e
				});
			}
		}

		// Runs before executeBatch and, while recording, always disables replay with code 372. The
		// statement kind is not examined.
		[Pre]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeBatch", "args", new object[] { ArrayTag } }
			}
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void preForExecuteBatch(Method methodInfo, object obj, params object[] args)
		{
			FailoverManagerImpl.ReplayLifecycle replayLifecycle = failoverManager.getReplayLifecycle();
			if (replayLifecycle != FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				return;
			}
			STMT_REPLAY_LOGGER.log(Level.FINEST, "On statement {0}, preForExecuteBatch", this);
			if (failoverManager != null)
			{
				failoverManager.disableReplayInternal(methodInfo, 372, "Replay disabled because of nonreplayable call", null);
				return;
			}
			STMT_REPLAY_LOGGER.log(Level.SEVERE, "On statement {0}, failover manager not set", this);
		}

		// Runs before the executeUpdate signatures. Only a PL/SQL or CALL statement continues into
		// preForAll. Every other kind, including DML and a SELECT sent through executeUpdate,
		// disables replay with code 371. Example: an anonymous block run by executeUpdate reports
		// a PL/SQL kind and keeps replay enabled.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Pre]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeUpdate", "args", new object[] { ArrayTag } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeUpdate", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeUpdate", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeUpdate", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "[I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeUpdate", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "[Ljava/lang/String;" } } }
			}
		})]
		protected internal virtual void preForExecuteUpdate(Method methodInfo, object obj, params object[] args)
		{
			FailoverManagerImpl.ReplayLifecycle replayLifecycle = failoverManager.getReplayLifecycle();
			if (replayLifecycle != FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				return;
			}
			STMT_REPLAY_LOGGER.log(Level.FINEST, "On statement {0}, preForExecuteUpdate", this);
			try
			{
				oracle.jdbc.@internal.OracleStatement oracleStatement = (oracle.jdbc.@internal.OracleStatement)getDelegate();
				oracle.jdbc.@internal.OracleStatement.SqlKind sqlKind = oracleStatement.getSqlKind();
				STMT_REPLAY_LOGGER.log(Level.FINEST, "On statement {0}, original SqlKind: {1}", new object[]
				{
					this,
					sqlKind
				});
				if (sqlKind.isPlsqlOrCall())
				{
					preForAll(methodInfo, obj, args);
				}
				else if (failoverManager != null)
				{
					failoverManager.disableReplayInternal(methodInfo, 371, "Replay disabled because of active transaction", null);
				}
				else
				{
					STMT_REPLAY_LOGGER.log(Level.SEVERE, "On statement {0}, failover manager not set", this);
				}
			}
			catch (java.sql.SQLException e)
			{
				STMT_REPLAY_LOGGER.log(Level.WARNING, "On statement {0}, could not get original SqlKind: {1}", new object[]
				{
					this,
					e
				});
			}
		}

		// Forwards to the base post-hook unchanged; the override carries the PostAttribute marker
		// on this class.
		[PostAttribute]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override object postForAll(Method methodInfo, object obj)
		{
			return base.postForAll(methodInfo, obj);
		}

		// Boxes the execute result as a Boolean for the recording or replay path, then returns the
		// original value so the caller sees exactly what the delegate produced.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[PostAttribute]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "[I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "[Ljava/lang/String;" } } }
			}
		})]
		protected internal virtual bool postForExecute(Method methodInfo, bool b)
		{
			FailoverManagerImpl.ReplayLifecycle replayLifecycle = failoverManager.getReplayLifecycle();
			// REPLAYING_LASTCALL takes the replay path, so the final call of a replay is
			// checked; its entry is completed once the call returns to its caller. Any other
			// lifecycle state does nothing.
			if (replayLifecycle == FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				doPostWhenRecordingExecutes(methodInfo, Boolean.valueOf(b), null);
			}
			else if (replayLifecycle == FailoverManagerImpl.ReplayLifecycle.REPLAYING || replayLifecycle == FailoverManagerImpl.ReplayLifecycle.REPLAYING_LASTCALL)
			{
				doPostWhenReplayingExecutes(methodInfo, Boolean.valueOf(b), null);
			}
			return b;
		}

		// Same routing as postForExecute, with the update count boxed as an Integer. Example: an
		// update that touched 3 rows records Integer 3 and returns 3.
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeUpdate", "args", new object[] { ArrayTag } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeUpdate", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeUpdate", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeUpdate", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "[I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeUpdate", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "[Ljava/lang/String;" } } }
			}
		})]
		[PostAttribute]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual int postForExecuteUpdate(Method methodInfo, int num)
		{
			FailoverManagerImpl.ReplayLifecycle replayLifecycle = failoverManager.getReplayLifecycle();
			if (replayLifecycle == FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				doPostWhenRecordingExecutes(methodInfo, Integer.valueOf(num), null);
			}
			else if (replayLifecycle == FailoverManagerImpl.ReplayLifecycle.REPLAYING || replayLifecycle == FailoverManagerImpl.ReplayLifecycle.REPLAYING_LASTCALL)
			{
				doPostWhenReplayingExecutes(methodInfo, Integer.valueOf(num), null);
			}
			return num;
		}

		// Before any recording or checking, a result set that is itself a NonTxnReplayableBase is
		// given this statement's failover manager. The result proxy and the statement therefore
		// report to the same manager.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeQuery", "args", new object[] { ArrayTag } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "executeQuery", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString } } }
			}
		})]
		[PostAttribute]
		protected internal virtual ResultSet postForExecuteQuery(Method methodInfo, ResultSet resultSet)
		{
			if (resultSet is NonTxnReplayableBase)
			{
				NonTxnReplayableBase nonTxnReplayableBase = (NonTxnReplayableBase)(object)resultSet;
				nonTxnReplayableBase.setFailoverManager(getFailoverManager());
			}
			FailoverManagerImpl.ReplayLifecycle replayLifecycle = failoverManager.getReplayLifecycle();
			if (replayLifecycle == FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				doPostWhenRecordingExecutes(methodInfo, resultSet, null);
			}
			else if (replayLifecycle == FailoverManagerImpl.ReplayLifecycle.REPLAYING || replayLifecycle == FailoverManagerImpl.ReplayLifecycle.REPLAYING_LASTCALL)
			{
				doPostWhenReplayingExecutes(methodInfo, resultSet, null);
			}
			return resultSet;
		}

		// While recording, the close may purge history first. The closed flag is set in every
		// lifecycle state, and from then on onErrorForExecute rethrows errors without going
		// through replay handling.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "close", "args", new object[] { ArrayTag } }
			}
		})]
		[PostAttribute]
		protected internal virtual void postForClose(Method methodInfo)
		{
			FailoverManagerImpl.ReplayLifecycle replayLifecycle = failoverManager.getReplayLifecycle();
			if (replayLifecycle == FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				doPostWhenRecordingClose(methodInfo, null);
			}
			isClosedAndNoReplay = true;
		}

		// Forwards void-method errors to the base handler unchanged.
		[OnError(typeof(java.sql.SQLException))]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void onErrorVoidForAll(Method methodInfo, java.sql.SQLException ex)
		{
			base.onErrorVoidForAll(methodInfo, ex);
		}

		// Forwards errors from methods that return values to the base handler unchanged.
		[OnError(typeof(java.sql.SQLException))]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override object onErrorForAll(Method methodInfo, java.sql.SQLException ex)
		{
			return base.onErrorForAll(methodInfo, ex);
		}

		// During close, a SQLRecoverableException is dropped: the method returns without passing
		// it to the base handler. Any other SQLException goes through the base void handler.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[OnError(typeof(java.sql.SQLException))]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "close", "args", new object[] { ArrayTag } }
			}
		})]
		protected internal virtual void onErrorVoidForClose(Method methodInfo, java.sql.SQLException ex)
		{
			if (ex is SQLRecoverableException)
			{
				return;
			}
			base.onErrorVoidForAll(methodInfo, ex);
		}

		// Runs when an execute fails. A closed proxy rethrows the error directly. A recoverable
		// error while recording first classifies the statement. PL/SQL or CALL disables replay
		// with code 373, DML with 371, and OTHER kinds except ALTER_SESSION with 372. SELECT,
		// ALTER_SESSION and UNINITIALIZED leave replay enabled before the base handler runs.
		[OnError(typeof(java.sql.SQLException))]
		[Methods(new object[]
		{
			AnnotationTag, MethodsAnnotation, "signatures", new object[]
			{
				ArrayTag,
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "[I" } } },
				new object[] { AnnotationTag, SignatureAnnotation, "name", "execute", "args", new object[] { ArrayTag, new object[] { ClassTag, JavaString }, new object[] { ClassTag, "[Ljava/lang/String;" } } }
			}
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		protected internal virtual bool onErrorForExecute(Method methodInfo, java.sql.SQLException ex)
		{
			if (isClosedAndNoReplay)
			{
				throw ex;
			}
			FailoverManagerImpl.ReplayLifecycle replayLifecycle = failoverManager.getReplayLifecycle();
			if (ex is SQLRecoverableException && replayLifecycle == FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				try
				{
					oracle.jdbc.@internal.OracleStatement oracleStatement = (oracle.jdbc.@internal.OracleStatement)getDelegate();
					oracle.jdbc.@internal.OracleStatement.SqlKind sqlKind = oracleStatement.getSqlKind();
					STMT_REPLAY_LOGGER.log(Level.FINEST, "On statement {0}, original SqlKind: {1}", new object[]
					{
						this,
						sqlKind
					});
					if (sqlKind.isPlsqlOrCall())
					{
						STMT_REPLAY_LOGGER.log(Level.FINER, "On proxy {0}, last call is PL/SQL", this);
						failoverManager.disableReplayInternal(methodInfo, 373, "Replay disabled because outage occurred during PL/SQL execution", null);
					}
					else if (sqlKind.isDML())
					{
						if (failoverManager != null)
						{
							failoverManager.disableReplayInternal(methodInfo, 371, "Replay disabled because of active transaction", null);
						}
						else
						{
							STMT_REPLAY_LOGGER.log(Level.SEVERE, "On statement {0}, failover manager not set", this);
						}
					}
					else if (sqlKind.isOTHER() && sqlKind != oracle.jdbc.@internal.OracleStatement.SqlKind.ALTER_SESSION)
					{
						if (failoverManager != null)
						{
							failoverManager.disableReplayInternal(methodInfo, 372, "Replay disabled because of nonreplayable call", null);
						}
						else
						{
							STMT_REPLAY_LOGGER.log(Level.SEVERE, "On statement {0}, failover manager not set", this);
						}
					}
				}
				catch (java.sql.SQLException e)
				{
					STMT_REPLAY_LOGGER.log(Level.WARNING, "On statement {0}, could not get original SqlKind: {1}", new object[]
					{
						this,
						e
					});
				}
			}
			// Every path that does not throw ends here. The base result is cast to Boolean to
			// match execute's return type, so a non-Boolean result would make the cast throw.
			return ((Boolean)base.onErrorForAll(methodInfo, ex)).booleanValue();
		}

		// Reads the delegate's current checksum and calls update again for an existing entry. The
		// entry's result, status, SCN and exception are passed back unchanged, so only the
		// checksum differs from what was recorded.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public override void fillInChecksum(FailoverManagerImpl.CallHistoryEntry fmiche)
		{
			oracle.jdbc.@internal.OracleStatement oracleStatement = (oracle.jdbc.@internal.OracleStatement)getDelegate();
			long num = oracleStatement.getChecksum();
			string text = fmiche != null && fmiche.method != null ? fmiche.method.getName() : "NULL METHOD";
			STMT_REPLAY_LOGGER.log(Level.FINEST, "On proxy {0}, method {1}, filling in checksum: {2}", new object[]
			{
				fmiche.jdbcProxy,
				text,
				Long.valueOf(num)
			});
			failoverManager.update(this, fmiche, fmiche.result, fmiche.callStatus, num, fmiche.scn, fmiche.callException);
		}

		// Bridges Replayable's object-typed member to the typed overload. An argument that is not
		// a CallHistoryEntry makes the cast throw.
		[global::IKVM.Attributes.HideFromJava]
		void Replayable.fillInChecksum(object callEntry)
		{
			fillInChecksum((FailoverManagerImpl.CallHistoryEntry)callEntry);
		}

		// Bridges the object-typed Replayable member to the typed replayOneCall, with the same
		// cast requirement.
		[global::IKVM.Attributes.HideFromJava]
		object Replayable.replayOneCall(object callEntry, SQLRecoverableException recoverableException)
		{
			return replayOneCall((FailoverManagerImpl.CallHistoryEntry)callEntry, recoverableException);
		}

		// Before the base class re-executes the recorded call, a recorded SCN is pinned on the
		// delegate so the query reads the same snapshot. Example: an entry with SCN 4711 calls
		// setSnapshotSCN(4711) and then replays, while an entry with -1 goes straight to the base.
		// An SCN of 0 is not -1, so it is also set here, even though okToPurgeSameProxyList does
		// not count it.
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object replayOneCall(FailoverManagerImpl.CallHistoryEntry fmiche, SQLRecoverableException sqlre)
		{
			if (fmiche.scn != -1L)
			{
				oracle.jdbc.@internal.OracleStatement oracleStatement = (oracle.jdbc.@internal.OracleStatement)getDelegate();
				oracleStatement.setSnapshotSCN(fmiche.scn);
				string text = fmiche != null && fmiche.method != null ? fmiche.method.getName() : "NULL METHOD";
				STMT_REPLAY_LOGGER.log(Level.FINER, "On proxy {0}, replaying method {1}, set original SCN: {2}", new object[]
				{
					fmiche.jdbcProxy,
					text,
					Long.valueOf(fmiche.scn)
				});
			}
			return base.replayOneCall(fmiche, sqlre);
		}

		// Returns the creator, not the delegate's own connection. Callers therefore get the object
		// that built this proxy, under the MANUAL result policy.
		[ProxyResult(ProxyResultPolicy.__Enum.MANUAL)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Connection getConnection()
		{
			return (Connection)getCreator();
		}

		// Returns the delegate for any class argument; the requested class is not checked.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ProxyResult(ProxyResultPolicy.__Enum.MANUAL)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public virtual object unwrap(global::java.lang.Class obj)
		{
			return getDelegate();
		}

		// Runs the base class's initializer first, then gets the logger from ReplayLoggerFactory
		// under this class's logger name.
		static NonTxnReplayableStatement()
		{
			NonTxnReplayableBase.InitializeClass();
			STMT_REPLAY_LOGGER = null;
			if (STMT_REPLAY_LOGGER == null)
			{
				STMT_REPLAY_LOGGER = ReplayLoggerFactory.getLogger("oracle.jdbc.internal.replay.NonTxnReplayableStatement");
			}
		}

		// Holds the same text as the literal passed to ReplayLoggerFactory in the static
		// constructor.
		private const string STMT_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableStatement";

		// Shared by every instance; all log calls in this class go through it.
		private static Logger STMT_REPLAY_LOGGER;

		// Marks an array in the Methods descriptors as an annotation; the next two elements give
		// the annotation type and its first member name.
		private const byte AnnotationTag = 64;

		// Marks an array in the Methods descriptors as an array value; the elements that follow
		// are its items.
		private const byte ArrayTag = 91;

		private const byte ClassTag = 99;

		// Type descriptor of the Methods annotation, which wraps the whole list of signatures.
		private const string MethodsAnnotation = "Loracle/jdbc/proxy/annotation/Methods;";

		// Type descriptor of the Signature annotation; each one pairs a method name with its
		// argument types.
		private const string SignatureAnnotation = "Loracle/jdbc/proxy/annotation/Signature;";

		// Class descriptor for String used in the signature lists. It names the type together with
		// the assembly that holds it.
		private const string JavaString = "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;";

		// Class descriptor for InputStream, used by the binary and ASCII stream setter signatures.
		private const string JavaInputStream = "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;";

		// Class descriptor for Reader, used by the character and national-character stream setter
		// signatures.
		private const string JavaReader = "Ljava/io/Reader, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;";
	}
}
