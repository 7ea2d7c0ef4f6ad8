using global::System.Collections.Generic;

namespace oracle.jdbc.replay.driver
{
	/// <summary>
	/// The failover manager of one replay connection and of every replay proxy made under it (statements, result
	/// sets, LOBs ...). It keeps the call history: each call a proxy makes while replay is enabled and not replaying
	/// becomes an entry (started by the pre hook, completed by update from the post or error hook, with its result,
	/// checksum and SCN). It switches replay off for calls that cannot be repeated (disableReplayInternal, codes 371 to
	/// 373 as the proxies pass them) and fails a replay whose results differ (disableReplayAndThrowException, 386).
	/// After an outage (an SQLRecoverableException while replay is enabled) replayAfterOutage re-runs the history on a
	/// new connection, the failed call last, and hands its result back to the caller; the new connection comes from
	/// the driver with the failed connection's URL and properties, so without a reachable server the replay fails and
	/// the caller gets the outage error.
	/// </summary>
	public class FailoverManagerImpl : global::java.lang.Object
	{
		/// <summary>The status of an entry whose call has begun (its pre hook ran) and not yet returned.</summary>
		internal const string CALL_STARTED = "started";

		/// <summary>The status the proxies' post hooks give a call that returned.</summary>
		internal const string CALL_COMPLETED = "completed";

		/// <summary>The status of a call that failed with its own (not an outage's) SQLException.</summary>
		internal const string CALL_FAILED = "failed";

		private const string FAILOVER_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.FailoverManagerImpl";

		private static global::java.util.logging.Logger FAILOVER_REPLAY_LOGGER;

		/// <summary>The connection proxy this manager belongs to (getConnectionProxy).</summary>
		private readonly object connectionProxy;

		/// <summary>The recorded calls of all proxies of the connection, oldest first.</summary>
		private readonly List<CallHistoryEntry> callHistory = new List<CallHistoryEntry>();

		private ReplayLifecycle lifecycle = ReplayLifecycle.ENABLED_NOT_REPLAYING;

		private bool replayInCurrentMode;

		/// <summary>
		/// The failed call's entry after a replay that succeeded, until the next call starts: the post hook the
		/// caller's proxy runs on the replayed result completes it again rather than recording a second entry.
		/// </summary>
		private CallHistoryEntry replayedLastCall;

		/// <summary>Why replay is off (the code and message the proxy gave, its cause as the cause); null while it is on.</summary>
		internal global::java.sql.SQLException replayDisabledReason;

		static FailoverManagerImpl()
		{
			FAILOVER_REPLAY_LOGGER = ReplayLoggerFactory.getLogger(FAILOVER_FEATURE_LOGGER_NAME);
		}

		/// <summary>A manager for the connection proxy, with replay enabled and an empty history.</summary>
		public FailoverManagerImpl(object connectionProxy)
		{
			this.connectionProxy = connectionProxy;
		}

		/// <summary>The connection proxy the manager belongs to: the connection the user holds.</summary>
		public virtual object getConnectionProxy()
		{
			return connectionProxy;
		}

		public virtual ReplayLifecycle getReplayLifecycle()
		{
			lock (callHistory)
			{
				return lifecycle;
			}
		}

		/// <summary>
		/// Whether replay runs in "current" mode: once a PL/SQL block or a call ran, replayed queries read the current
		/// data, not the snapshot of their first run, so executes record no SCN (-1).
		/// </summary>
		public virtual bool isReplayInCurrentMode()
		{
			return replayInCurrentMode;
		}

		public virtual void setReplayInCurrentMode()
		{
			replayInCurrentMode = true;
		}

		/// <summary>
		/// Starts an entry for a call of the proxy (its pre hook): the method and its arguments, status "started", no
		/// checksum, no SCN. The entry goes at the end of the history and of the proxy's own list (firstEntrySameProxy,
		/// through nextEntrySameProxy). Only while replay is enabled and not replaying; otherwise nothing is recorded and null
		/// comes back. The call before it, if a statement's execute recorded it without a checksum (as executes are),
		/// gets the statement's checksum now (fillInChecksum): it then covers the data the execute read, before later
		/// fetches add to it. Other entries keep the checksum they were recorded with (a result set's next() its own,
		/// 0 for unchecked).
		/// </summary>
		internal virtual CallHistoryEntry append(NonTxnReplayableBase proxy, global::java.lang.reflect.Method method, object[] args)
		{
			CallHistoryEntry entry;
			CallHistoryEntry previous;
			lock (callHistory)
			{
				if (lifecycle != ReplayLifecycle.ENABLED_NOT_REPLAYING)
				{
					return null;
				}
				previous = callHistory.Count > 0 ? callHistory[callHistory.Count - 1] : null;
				entry = new CallHistoryEntry(proxy, method, args == null ? null : (object[])args.Clone());
				add(entry);
				replayedLastCall = null;
			}
			if (previous != null && previous.callStatus == CALL_COMPLETED && previous.checksum == 0L && previous.jdbcProxy is NonTxnReplayableStatement)
			{
				try
				{
					((Replayable)previous.jdbcProxy).fillInChecksum(previous);
				}
				catch (global::java.sql.SQLException e)
				{
					// The entry stays unchecked (0).
					FAILOVER_REPLAY_LOGGER.log(global::java.util.logging.Level.FINEST, "fillInChecksum failed", e);
				}
			}
			return entry;
		}

		/// <summary>
		/// Completes a call's entry. With an entry (fillInChecksum) its fields are set as given. Without one the
		/// proxy's started entry (the last it has with status "started") takes them, or the failed call's entry of a
		/// replay that has just succeeded, or, if there is none, a new entry without a method does; this records only
		/// while replay is enabled and not replaying, or while the failed call is replayed last (REPLAYING_LASTCALL),
		/// so a call completed after replay was switched off is not kept.
		/// </summary>
		public virtual void update(object proxy, CallHistoryEntry entry, object result, string callStatus, long checksum, long scn, global::java.sql.SQLException callException)
		{
			lock (callHistory)
			{
				if (entry == null)
				{
					if (lifecycle != ReplayLifecycle.ENABLED_NOT_REPLAYING && lifecycle != ReplayLifecycle.REPLAYING_LASTCALL)
					{
						return;
					}
					entry = startedEntryOf(proxy);
					if (entry == null && replayedLastCall != null && replayedLastCall.jdbcProxy == proxy && lifecycle == ReplayLifecycle.ENABLED_NOT_REPLAYING)
					{
						entry = replayedLastCall;
						replayedLastCall = null;
					}
					if (entry == null)
					{
						if (lifecycle != ReplayLifecycle.ENABLED_NOT_REPLAYING)
						{
							return;
						}
						entry = new CallHistoryEntry(proxy, null, null);
						add(entry);
					}
				}
				entry.result = result;
				entry.callStatus = callStatus;
				entry.checksum = checksum;
				entry.scn = scn;
				entry.callException = callException;
			}
			FAILOVER_REPLAY_LOGGER.log(global::java.util.logging.Level.FINEST, "On proxy {0}, recorded {1}", new object[] { proxy, entry });
		}

		/// <summary>
		/// Marks the proxy's started call as failed with its error (its own, not an outage's): a replay expects the
		/// same error from it. Only while replay is enabled and not replaying; a proxy without a started call (cancel,
		/// for one, is not recorded) records nothing.
		/// </summary>
		internal virtual void recordFailure(object proxy, global::java.sql.SQLException error)
		{
			lock (callHistory)
			{
				CallHistoryEntry entry = lifecycle == ReplayLifecycle.ENABLED_NOT_REPLAYING ? startedEntryOf(proxy) : null;
				if (entry == null)
				{
					return;
				}
				entry.callStatus = CALL_FAILED;
				entry.callException = error;
			}
		}

		/// <summary>The recorded calls, oldest first (a copy).</summary>
		internal virtual CallHistoryEntry[] getCallHistory()
		{
			lock (callHistory)
			{
				return callHistory.ToArray();
			}
		}

		/// <summary>Drops every entry of the proxy from the history and empties the proxy's own list.</summary>
		internal virtual void purgeSameProxyList(NonTxnReplayableBase proxy)
		{
			lock (callHistory)
			{
				callHistory.RemoveAll(entry => entry.jdbcProxy == proxy);
				proxy.firstEntrySameProxy = null;
				if (replayedLastCall != null && replayedLastCall.jdbcProxy == proxy)
				{
					replayedLastCall = null;
				}
			}
		}

		/// <summary>Drops the whole history (the connection is closed: nothing of it can be replayed).</summary>
		internal virtual void purgeCallHistory()
		{
			lock (callHistory)
			{
				foreach (CallHistoryEntry entry in callHistory)
				{
					NonTxnReplayableBase proxy = entry.jdbcProxy as NonTxnReplayableBase;
					if (proxy != null)
					{
						proxy.firstEntrySameProxy = null;
					}
				}
				callHistory.Clear();
				replayedLastCall = null;
			}
		}

		/// <summary>
		/// Switches replay off because of the method's call: code and message say why (371 a transaction, 372 a call
		/// that cannot be repeated, 373 an outage during PL/SQL), cause is the error behind it if any. Only a manager
		/// whose replay is enabled or running changes (to INTERNALLY_DISABLED); one that is off already keeps its first
		/// reason. The history stays as it is, nothing more is recorded, and an outage from now on reaches the caller.
		/// </summary>
		public virtual void disableReplayInternal(global::java.lang.reflect.Method method, int code, string message, global::java.sql.SQLException cause)
		{
			if (switchOff(ReplayLifecycle.INTERNALLY_DISABLED, code, message, cause))
			{
				FAILOVER_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "Replay disabled on method {0}: {1} ({2})", new object[] { methodName(method), message, global::java.lang.Integer.valueOf(code) });
			}
		}

		/// <summary>
		/// Fails the running replay because of the method's call (386: the replayed call gave other data than the
		/// recorded one): replay is off for good (INTERNALLY_FAILED) and an SQLException with the code and message is
		/// thrown, the original outage error as its cause.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void disableReplayAndThrowException(global::java.lang.reflect.Method method, int code, string message, global::java.sql.SQLException originalError)
		{
			switchOff(ReplayLifecycle.INTERNALLY_FAILED, code, message, originalError);
			FAILOVER_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "Replay failed on method {0}: {1} ({2})", new object[] { methodName(method), message, global::java.lang.Integer.valueOf(code) });
			global::java.sql.SQLException exception = newReason(code, message, originalError);
			exception.fillInStackTrace();
			throw exception;
		}

		/// <summary>
		/// Handles an outage that hit the proxy's call of method while replay is enabled: the history is replayed on a
		/// new connection (the last entry, the failed call, last of all) and the failed call's new result comes back.
		/// A failed call that was not recorded (its started entry is not the last) cannot be run again: replay is
		/// switched off (372) and the outage error is thrown. If no new connection can be had, a replayed call fails
		/// where it had succeeded, or a proxy switches replay off while it is replayed, the replay fails: replay is off
		/// for good (INTERNALLY_FAILED), a new connection made for it is killed on a worker thread, and the outage
		/// error is thrown with the reason as its next exception. With replay not enabled the outage error is thrown as
		/// it is.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual object replayAfterOutage(NonTxnReplayableBase proxy, global::java.lang.reflect.Method method, global::java.sql.SQLRecoverableException outage)
		{
			CallHistoryEntry[] calls;
			lock (callHistory)
			{
				if (lifecycle != ReplayLifecycle.ENABLED_NOT_REPLAYING)
				{
					throw outage;
				}
				calls = callHistory.ToArray();
			}
			FAILOVER_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "On proxy {0}, outage in method {1}: replaying {2} calls", new object[] { proxy, methodName(method), global::java.lang.Integer.valueOf(calls.Length) });
			if (calls.Length == 0 || calls[calls.Length - 1].jdbcProxy != proxy || calls[calls.Length - 1].callStatus != CALL_STARTED)
			{
				// The failed call was not recorded (cancel, for one, is not), so it cannot be run again.
				disableReplayInternal(method, 372, "Replay disabled because of nonreplayable call", null);
				throw outage;
			}
			setLifecycle(ReplayLifecycle.REPLAYING);
			global::java.sql.Connection connection;
			try
			{
				connection = reconnect();
			}
			catch (global::java.sql.SQLException e)
			{
				throw failReplay(outage, e, false);
			}
			((NonTxnReplayableBase)connectionProxy).setDelegate(connection);
			object result = null;
			for (int i = 0; i < calls.Length; i++)
			{
				CallHistoryEntry entry = calls[i];
				bool last = i == calls.Length - 1;
				if (last)
				{
					setLifecycle(ReplayLifecycle.REPLAYING_LASTCALL);
				}
				NonTxnReplayableBase replayed = (NonTxnReplayableBase)entry.jdbcProxy;
				replayed.replayedEntry = entry;
				replayed.originalError = outage;
				try
				{
					object value = ((Replayable)replayed).replayOneCall(entry, outage);
					if (last)
					{
						result = value;
					}
				}
				catch (global::java.sql.SQLException e)
				{
					// A call that failed when it was recorded may fail again; one that had succeeded may not.
					if (last || entry.callException == null)
					{
						throw failReplay(outage, e, true);
					}
				}
				finally
				{
					replayed.replayedEntry = null;
				}
				ReplayLifecycle now = getReplayLifecycle();
				if (now != ReplayLifecycle.REPLAYING && now != ReplayLifecycle.REPLAYING_LASTCALL)
				{
					// A proxy switched replay off while its call was replayed (checksum mismatch, PL/SQL).
					throw failReplay(outage, null, true);
				}
			}
			lock (callHistory)
			{
				lifecycle = ReplayLifecycle.ENABLED_NOT_REPLAYING;
				replayedLastCall = calls[calls.Length - 1];
			}
			FAILOVER_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "On proxy {0}, replay of method {1} succeeded", new object[] { proxy, methodName(method) });
			return result;
		}

		/// <summary>
		/// A new connection for the replay: made by the driver with the URL and the properties of the physical
		/// connection that failed. A URL that is not the driver's raises error 67.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual global::java.sql.Connection reconnect()
		{
			object failed = ((NonTxnReplayableBase)connectionProxy).getDelegate();
			global::oracle.jdbc.@internal.OracleConnection physical = failed as global::oracle.jdbc.@internal.OracleConnection ?? ((global::oracle.jdbc.OracleConnection)failed).physicalConnectionWithin();
			string url = physical.getURL();
			global::java.sql.Connection connection = new global::oracle.jdbc.driver.OracleDriver().connect(url, physical.getProperties());
			if (connection == null)
			{
				global::java.sql.SQLException exception = global::oracle.jdbc.driver.DatabaseError.createSqlException(null, 67, url);
				exception.fillInStackTrace();
				throw exception;
			}
			return connection;
		}

		/// <summary>
		/// Kills the connection the replay runs on, from a worker thread (WorkerThreadFactory), so that a failed replay
		/// leaves no half-replayed session behind and the caller does not wait for it.
		/// </summary>
		internal virtual void killConnectionBeforeReplayDisabledException()
		{
			object current = ((NonTxnReplayableBase)connectionProxy).getDelegate();
			global::oracle.jdbc.@internal.OracleConnection connection = current as global::oracle.jdbc.@internal.OracleConnection;
			if (connection == null && current != null)
			{
				connection = ((global::oracle.jdbc.OracleConnection)current).physicalConnectionWithin();
			}
			if (connection == null)
			{
				return;
			}
			new WorkerThreadFactory().newThread(new ConnectionKillTask(this, connection)).start();
		}

		/// <summary>
		/// Kills the connection (abort: it is closed at once, without waiting for a call in flight); the task of
		/// killConnectionBeforeReplayDisabledException. A failure is only logged: the connection is given up anyway.
		/// </summary>
		internal static void killConnection(FailoverManagerImpl manager, global::oracle.jdbc.@internal.OracleConnection connection)
		{
			FAILOVER_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "Manager {0} kills connection {1}", new object[] { manager, connection });
			try
			{
				connection.abort();
			}
			catch (global::java.sql.SQLException e)
			{
				FAILOVER_REPLAY_LOGGER.log(global::java.util.logging.Level.FINEST, "Killing the connection failed", e);
			}
		}

		private void add(CallHistoryEntry entry)
		{
			callHistory.Add(entry);
			NonTxnReplayableBase proxy = entry.jdbcProxy as NonTxnReplayableBase;
			if (proxy == null)
			{
				return;
			}
			if (proxy.firstEntrySameProxy == null)
			{
				proxy.firstEntrySameProxy = entry;
				return;
			}
			CallHistoryEntry tail = proxy.firstEntrySameProxy;
			while (tail.nextEntrySameProxy != null)
			{
				tail = tail.nextEntrySameProxy;
			}
			tail.nextEntrySameProxy = entry;
		}

		private CallHistoryEntry startedEntryOf(object proxy)
		{
			for (int i = callHistory.Count - 1; i >= 0; i--)
			{
				CallHistoryEntry entry = callHistory[i];
				if (entry.jdbcProxy == proxy && entry.callStatus == CALL_STARTED)
				{
					return entry;
				}
			}
			return null;
		}

		private void setLifecycle(ReplayLifecycle value)
		{
			lock (callHistory)
			{
				lifecycle = value;
			}
		}

		/// <summary>Moves an enabled or replaying manager to the off state with its reason; whether it changed.</summary>
		private bool switchOff(ReplayLifecycle state, int code, string message, global::java.sql.SQLException cause)
		{
			lock (callHistory)
			{
				if (lifecycle != ReplayLifecycle.ENABLED_NOT_REPLAYING && lifecycle != ReplayLifecycle.REPLAYING && lifecycle != ReplayLifecycle.REPLAYING_LASTCALL && lifecycle != ReplayLifecycle.REPLAYING_CALLBACK)
				{
					return false;
				}
				lifecycle = state;
				replayDisabledReason = newReason(code, message, cause);
				return true;
			}
		}

		/// <summary>
		/// The error a failed replay gives its caller: the outage error, with the reason as its next exception (the
		/// error that stopped the replay, or else the reason a proxy gave when it switched replay off during it).
		/// Replay is off for good, and the connection made for the replay is killed when there is one.
		/// </summary>
		private global::java.sql.SQLException failReplay(global::java.sql.SQLRecoverableException outage, global::java.sql.SQLException reason, bool reconnected)
		{
			lock (callHistory)
			{
				if (reason == null)
				{
					reason = replayDisabledReason;
				}
				else
				{
					replayDisabledReason = reason;
				}
				lifecycle = ReplayLifecycle.INTERNALLY_FAILED;
			}
			FAILOVER_REPLAY_LOGGER.log(global::java.util.logging.Level.FINER, "Replay failed: {0}", new object[] { reason });
			if (reconnected)
			{
				killConnectionBeforeReplayDisabledException();
			}
			if (reason != null && outage.getNextException() == null)
			{
				outage.setNextException(reason);
			}
			return outage;
		}

		private static global::java.sql.SQLException newReason(int code, string message, global::java.sql.SQLException cause)
		{
			return new global::java.sql.SQLException(message, null, code, cause);
		}

		private static string methodName(global::java.lang.reflect.Method method)
		{
			return method != null ? method.getName() : "NULL METHOD";
		}

		/// <summary>
		/// Where a manager's replay stands (a Java enum): recording calls (ENABLED_NOT_REPLAYING); replaying the
		/// history (REPLAYING), its failed call (REPLAYING_LASTCALL) or a callback (REPLAYING_CALLBACK); switched off by
		/// a call (INTERNALLY_DISABLED), by the user (EXTERNALLY_DISABLED) or for the connection's life
		/// (ALWAYS_DISABLED); or failed (INTERNALLY_FAILED).
		/// </summary>
		[global::System.Serializable]
		public sealed class ReplayLifecycle : global::java.lang.Enum
		{
			public static readonly ReplayLifecycle ENABLED_NOT_REPLAYING = new ReplayLifecycle("ENABLED_NOT_REPLAYING", 0);

			public static readonly ReplayLifecycle REPLAYING = new ReplayLifecycle("REPLAYING", 1);

			public static readonly ReplayLifecycle REPLAYING_LASTCALL = new ReplayLifecycle("REPLAYING_LASTCALL", 2);

			public static readonly ReplayLifecycle REPLAYING_CALLBACK = new ReplayLifecycle("REPLAYING_CALLBACK", 3);

			public static readonly ReplayLifecycle INTERNALLY_FAILED = new ReplayLifecycle("INTERNALLY_FAILED", 4);

			public static readonly ReplayLifecycle INTERNALLY_DISABLED = new ReplayLifecycle("INTERNALLY_DISABLED", 5);

			public static readonly ReplayLifecycle EXTERNALLY_DISABLED = new ReplayLifecycle("EXTERNALLY_DISABLED", 6);

			public static readonly ReplayLifecycle ALWAYS_DISABLED = new ReplayLifecycle("ALWAYS_DISABLED", 7);

			private static readonly ReplayLifecycle[] allValues = { ENABLED_NOT_REPLAYING, REPLAYING, REPLAYING_LASTCALL, REPLAYING_CALLBACK, INTERNALLY_FAILED, INTERNALLY_DISABLED, EXTERNALLY_DISABLED, ALWAYS_DISABLED };

			private ReplayLifecycle(string name, int ordinal) : base(name, ordinal)
			{
			}

			public static ReplayLifecycle[] values()
			{
				return (ReplayLifecycle[])allValues.Clone();
			}
		}

		/// <summary>
		/// One recorded call: the proxy it was made on, the method and its arguments, its result or error, its status
		/// ("started", "completed", "failed"), the checksum of the data it read (0: none) and the SCN its query read at
		/// (-1: none). Entries of one proxy are chained through nextEntrySameProxy.
		/// </summary>
		public sealed class CallHistoryEntry : global::java.lang.Object
		{
			internal object jdbcProxy;

			internal global::java.lang.reflect.Method method;

			internal object[] args;

			internal object result;

			internal string callStatus = CALL_STARTED;

			internal long checksum;

			internal long scn = -1L;

			internal global::java.sql.SQLException callException;

			internal CallHistoryEntry nextEntrySameProxy;

			internal CallHistoryEntry(object jdbcProxy, global::java.lang.reflect.Method method, object[] args)
			{
				this.jdbcProxy = jdbcProxy;
				this.method = method;
				this.args = args;
			}

			public override string toString()
			{
				return methodName(method) + " " + callStatus + " (checksum " + checksum + ", SCN " + scn + ")";
			}
		}
	}
}
