namespace oracle.jdbc.replay.driver
{
	/// <summary>
	/// The base of the replay proxies (connection, statements, result sets, LOBs and the other values). A proxy made
	/// from a subclass passes each call through these hooks: preForAll before the delegate, postForAll with its result,
	/// onErrorForAll / onErrorVoidForAll with its SQLException. While replay is enabled and not replaying they record
	/// the call in the failover manager's history (started by the pre hook, completed by the post hook, or failed by the
	/// error hook); while the history is replayed the post hook checks the call (doPostWhenReplaying) instead. An outage
	/// (SQLRecoverableException) while replay is enabled has the manager replay the history on a new connection and
	/// gives the failed call's new result in place of the error; otherwise the error reaches the caller. A proxy without
	/// a failover manager records nothing and passes errors on.
	/// </summary>
	public abstract class NonTxnReplayableBase : global::java.lang.Object
	{
		private const string BASE_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableBase";

		private static global::java.util.logging.Logger BASE_REPLAY_LOGGER;

		/// <summary>The failover manager this proxy records into; null until the connection or the creator hands it one.</summary>
		protected internal FailoverManagerImpl failoverManager;

		/// <summary>The entry of this proxy that the manager is replaying; null outside a replay.</summary>
		protected internal FailoverManagerImpl.CallHistoryEntry replayedEntry;

		/// <summary>The first entry of this proxy's own history list (the rest through nextEntrySameProxy).</summary>
		protected internal FailoverManagerImpl.CallHistoryEntry firstEntrySameProxy;

		/// <summary>The outage error behind the replay running on this proxy.</summary>
		protected internal global::java.sql.SQLException originalError;

		/// <summary>Set once the proxy is closed: its errors are passed on and never replayed.</summary>
		protected internal bool isClosedAndNoReplay;

		static NonTxnReplayableBase()
		{
			BASE_REPLAY_LOGGER = ReplayLoggerFactory.getLogger(BASE_FEATURE_LOGGER_NAME);
		}

		/// <summary>The class initialisation of the base, run first by the subclasses' static constructors.</summary>
		protected internal static void InitializeClass()
		{
		}

		public NonTxnReplayableBase()
		{
		}

		/// <summary>The object the proxy passes its calls on to.</summary>
		protected internal abstract object getDelegate();

		/// <summary>Points the proxy at another delegate (the replay does so on a new connection).</summary>
		protected internal abstract void setDelegate(object obj);

		/// <summary>The proxy that made this one (a statement's connection, a result set's statement ...).</summary>
		protected internal abstract object getCreator();

		public virtual FailoverManagerImpl getFailoverManager()
		{
			return failoverManager;
		}

		public virtual void setFailoverManager(FailoverManagerImpl manager)
		{
			failoverManager = manager;
		}

		/// <summary>Drops this proxy's entries from the failover manager's history (a closed statement or result set).</summary>
		protected internal virtual void purgeSameProxyList()
		{
			if (failoverManager != null)
			{
				failoverManager.purgeSameProxyList(this);
			}
			else
			{
				firstEntrySameProxy = null;
			}
		}

		/// <summary>Before each call: while replay is enabled and not replaying, starts the call's history entry.</summary>
		protected internal virtual void preForAll(global::java.lang.reflect.Method m, object proxy, params object[] args)
		{
			if (failoverManager == null)
			{
				return;
			}
			failoverManager.append(this, m, args);
		}

		/// <summary>
		/// After each call that returns a value: while recording (or while the failed call is replayed last) the
		/// call's entry is completed with the result; while the history is replayed the call is checked
		/// (doPostWhenReplaying). The result comes back unchanged.
		/// </summary>
		protected internal virtual object postForAll(global::java.lang.reflect.Method m, object result)
		{
			if (failoverManager == null)
			{
				return result;
			}
			FailoverManagerImpl.ReplayLifecycle lifecycle = failoverManager.getReplayLifecycle();
			if (lifecycle == FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING || lifecycle == FailoverManagerImpl.ReplayLifecycle.REPLAYING_LASTCALL)
			{
				failoverManager.update(this, null, result, FailoverManagerImpl.CALL_COMPLETED, 0L, -1L, null);
			}
			else if (lifecycle == FailoverManagerImpl.ReplayLifecycle.REPLAYING)
			{
				doPostWhenReplaying(m, result, null);
			}
			return result;
		}

		/// <summary>After each call that returns nothing: as postForAll with no result.</summary>
		protected internal virtual void postForAll(global::java.lang.reflect.Method m)
		{
			postForAll(m, null);
		}

		/// <summary>
		/// A call failed with e. An outage (SQLRecoverableException) while replay is enabled, on a proxy not closed,
		/// has the failover manager replay the history; the failed call's new result is returned (as a Java box for a
		/// primitive, which the proxy unboxes). Any other error while recording is recorded with the call (a replay
		/// expects it again) and thrown; without a manager, on a closed proxy, or while replay is off or running, e is
		/// thrown as it is.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		protected internal virtual object onErrorForAll(global::java.lang.reflect.Method m, global::java.sql.SQLException e)
		{
			if (failoverManager == null || isClosedAndNoReplay)
			{
				throw e;
			}
			if (failoverManager.getReplayLifecycle() == FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				global::java.sql.SQLRecoverableException outage = e as global::java.sql.SQLRecoverableException;
				if (outage != null)
				{
					BASE_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "On proxy {0}, outage in method {1}", new object[] { this, m != null ? m.getName() : "NULL METHOD" });
					originalError = e;
					return failoverManager.replayAfterOutage(this, m, outage);
				}
				failoverManager.recordFailure(this, e);
			}
			throw e;
		}

		/// <summary>A call that returns nothing failed: as onErrorForAll, with its result dropped.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		protected internal virtual void onErrorVoidForAll(global::java.lang.reflect.Method m, global::java.sql.SQLException e)
		{
			onErrorForAll(m, e);
		}

		/// <summary>
		/// Checks a replayed call against its entry (replayedEntry); the statement and result-set proxies compare
		/// checksums.
		/// Nothing to check here.
		/// </summary>
		protected internal virtual void doPostWhenReplaying(global::java.lang.reflect.Method m, object result, global::java.sql.SQLException e)
		{
		}

		/// <summary>Writes the proxy's current checksum into its entry; the statement and result-set proxies have one. Nothing here.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void fillInChecksum(FailoverManagerImpl.CallHistoryEntry entry)
		{
		}

		/// <summary>
		/// Runs the entry's call again on this proxy, with the recorded arguments, so that the proxy's hooks check it
		/// and it reaches the proxy's current (new) delegate. A call that gave a replay proxy gives a new one now: the
		/// recorded proxy, which the user holds, is pointed at the new one's delegate and returned in its place. An
		/// SQLException of the call is thrown as it is. An entry without a method (a result recorded with no call
		/// started) has nothing to run: its recorded result comes back.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object replayOneCall(FailoverManagerImpl.CallHistoryEntry entry, global::java.sql.SQLRecoverableException e)
		{
			BASE_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "On proxy {0}, replaying {1}", new object[] { this, entry });
			if (entry.method == null)
			{
				return entry.result;
			}
			object result;
			try
			{
				result = entry.method.invoke(this, entry.args ?? new object[0], null);
			}
			catch (global::java.lang.reflect.InvocationTargetException x)
			{
				global::java.sql.SQLException error = x.getTargetException() as global::java.sql.SQLException;
				if (error != null)
				{
					throw error;
				}
				throw;
			}
			NonTxnReplayableBase recorded = entry.result as NonTxnReplayableBase;
			NonTxnReplayableBase fresh = result as NonTxnReplayableBase;
			if (recorded != null && fresh != null && recorded != fresh)
			{
				recorded.setDelegate(fresh.getDelegate());
				return recorded;
			}
			return result;
		}

		/// <summary>Replayable's form of fillInChecksum(CallHistoryEntry).</summary>
		[global::IKVM.Attributes.HideFromJava]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void fillInChecksum(object entry)
		{
			fillInChecksum((FailoverManagerImpl.CallHistoryEntry)entry);
		}

		/// <summary>Replayable's form of replayOneCall(CallHistoryEntry, SQLRecoverableException).</summary>
		[global::IKVM.Attributes.HideFromJava]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object replayOneCall(object entry, global::java.sql.SQLRecoverableException e)
		{
			return replayOneCall((FailoverManagerImpl.CallHistoryEntry)entry, e);
		}
	}
}
