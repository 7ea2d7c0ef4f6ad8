/*
 * Wraps a database result set in a proxy template that tracks calls so a failover manager can
 * record them and later replay them. The proxy annotations attach handlers before and after
 * delegated calls and on their SQLExceptions. Each handler reads the shared failoverManager's
 * replay lifecycle and acts only in certain states. While recording, row and stream updates
 * disable replay, next() stores a statement checksum, and close() may purge the proxy list. While
 * replaying, next() compares the new checksum with the recorded one. The nested map turns
 * lifecycle constants into fixed case numbers for those switches.
 */
using IKVM.Attributes;
using java.lang;
using java.lang.reflect;
using java.sql;
using java.util.logging;
using oracle.jdbc.@internal;
using oracle.jdbc.proxy.annotation;

namespace oracle.jdbc.replay.driver
{
	/// <summary>
	/// Declares through the proxy annotations which result set interfaces this abstract template
	/// stands for and that it implements Replayable. Subclasses supply getCreator, getDelegate and
	/// setDelegate, which every handler below relies on.
	/// </summary>
	[ProxyFor(new object[]
	{
		(byte)64, "Loracle/jdbc/proxy/annotation/ProxyFor;", "value", new object[]
		{
			(byte)91,
			new object[] { (byte)99, "Ljava/sql/ResultSet, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
			new object[] { (byte)99, "Loracle/jdbc/OracleResultSet, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" },
			new object[] { (byte)99, "Loracle/jdbc/internal/OracleResultSet, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }
		}
	})]
	[Implements(new string[] { "oracle.jdbc.replay.driver.Replayable" })]
	[ProxyResult(new object[]
	{
		(byte)64, "Loracle/jdbc/proxy/annotation/ProxyResult;", "value",
		new object[] { (byte)101, "Loracle/jdbc/proxy/annotation/ProxyResultPolicy, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CREATE" }
	})]
	public abstract class NonTxnReplayableResultSet : NonTxnReplayableBase, Replayable
	{
		// Gives each lifecycle constant a fixed number from 1 to 8, so the switch statements below
		// do not depend on the enum's ordinal order.
		internal static class ReplayLifecycleOrdinalMap
		{
			/// <summary>
			/// Indexed by lifecycle ordinal. A slot whose constant was not assigned stays 0, and no
			/// switch below has a case 0, so such a state takes no action.
			/// </summary>
			internal static int[] LifecycleOrdinals;

			static ReplayLifecycleOrdinalMap()
			{
				// Sized to the number of lifecycle constants, so every ordinal() result is a valid
				// index.
				int[] array = new int[FailoverManagerImpl.ReplayLifecycle.values().Length];
				// Each assignment has its own try. A NoSuchFieldError for one constant leaves only
				// that slot at 0 and the remaining slots are still filled.
				try
				{
					array[FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING.ordinal()] = 1;
				}
				catch (NoSuchFieldError)
				{
				}
				try
				{
					array[FailoverManagerImpl.ReplayLifecycle.REPLAYING_LASTCALL.ordinal()] = 2;
				}
				catch (NoSuchFieldError)
				{
				}
				try
				{
					array[FailoverManagerImpl.ReplayLifecycle.INTERNALLY_FAILED.ordinal()] = 3;
				}
				catch (NoSuchFieldError)
				{
				}
				try
				{
					array[FailoverManagerImpl.ReplayLifecycle.ALWAYS_DISABLED.ordinal()] = 4;
				}
				catch (NoSuchFieldError)
				{
				}
				try
				{
					array[FailoverManagerImpl.ReplayLifecycle.INTERNALLY_DISABLED.ordinal()] = 5;
				}
				catch (NoSuchFieldError)
				{
				}
				try
				{
					array[FailoverManagerImpl.ReplayLifecycle.EXTERNALLY_DISABLED.ordinal()] = 6;
				}
				catch (NoSuchFieldError)
				{
				}
				try
				{
					array[FailoverManagerImpl.ReplayLifecycle.REPLAYING_CALLBACK.ordinal()] = 7;
				}
				catch (NoSuchFieldError)
				{
				}
				try
				{
					array[FailoverManagerImpl.ReplayLifecycle.REPLAYING.ordinal()] = 8;
				}
				catch (NoSuchFieldError)
				{
				}
				// Published only after all eight slots have been attempted, so readers never see a
				// half-built table.
				LifecycleOrdinals = array;
			}
		}

		// The static constructor passes this same literal to ReplayLoggerFactory.getLogger.
		private const string RSET_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableResultSet";

		// Shared by all instances and set once in the static constructor.
		private static Logger RSET_REPLAY_LOGGER;

		// Must return the statement proxy that produced this result set. The code below casts it
		// to NonTxnReplayableBase, NonTxnReplayableStatement and Statement, so any other type
		// fails those casts.
		[GetCreator(new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/GetCreator;" })]
		protected internal abstract override object getCreator();

		// Returns the wrapped result set. unwrap hands it out directly.
		[GetDelegate(new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/GetDelegate;" })]
		protected internal abstract override object getDelegate();

		[SetDelegate(new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/SetDelegate;" })]
		protected internal abstract override void setDelegate(object obj);

		// Holds no state of its own; the failoverManager, replayedEntry and closed flag used below
		// all come from the base class.
		public NonTxnReplayableResultSet()
		{
		}

		// Carries a Pre annotation with no Methods list, unlike the signature-specific handlers
		// below, and defers entirely to the base class.
		[Pre(new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Pre;" })]
		protected internal override void preForAll(Method m, object obj, params object[] objarr)
		{
			base.preForAll(m, obj, objarr);
		}

		[Post(new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Post;" })]
		protected internal override object postForAll(Method m, object obj)
		{
			return base.postForAll(m, obj);
		}

		// The void form passes a null result into the valued overload, so void and value-returning
		// calls share one post path.
		[Post(new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Post;" })]
		protected internal override void postForAll(Method m)
		{
			postForAll(m, null);
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[OnError(new object[]
		{
			(byte)64, "Loracle/jdbc/proxy/annotation/OnError;", "value",
			new object[] { (byte)99, "Ljava/sql/SQLException, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }
		})]
		protected internal override void onErrorVoidForAll(Method m, SQLException sqle)
		{
			// Void calls use the same error handling as valued calls. The returned value is
			// dropped, and any SQLException from onErrorForAll propagates.
			onErrorForAll(m, sqle);
		}

		// Runs before deleteRow, insertRow and updateRow called with no arguments, because these
		// calls change data through the result set.
		[Pre(new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Pre;" })]
		[Methods(new object[]
		{
			(byte)64, "Loracle/jdbc/proxy/annotation/Methods;", "signatures", new object[]
			{
				(byte)91,
				new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "deleteRow", "args", new object[] { (byte)91 } },
				new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "insertRow", "args", new object[] { (byte)91 } },
				new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateRow", "args", new object[] { (byte)91 } }
			}
		})]
		protected internal virtual void preForRowUpdates(Method m, object obj, params object[] objarr)
		{
			FailoverManagerImpl.ReplayLifecycle lifecycle = failoverManager.getReplayLifecycle();
			// Acts only while recording. During replay, failure or any disabled state, the call
			// passes through untouched.
			if (lifecycle != FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				return;
			}
			RSET_REPLAY_LOGGER.log(Level.FINER, "On result set {0}, entering preForRowUpdates({1})", new object[] { this, m.getName() });
			if (failoverManager != null)
			{
				// Turns replay off from this point on for this connection's history and passes the
				// method along with the active-transaction reason.
				failoverManager.disableReplayInternal(m, 371, "Replay disabled because of active transaction", null);
			}
			else
			{
				RSET_REPLAY_LOGGER.log(Level.SEVERE, "On result set {0}, failover manager not set", this);
			}
			RSET_REPLAY_LOGGER.log(Level.FINER, "On result set {0}, exiting preForRowUpdates()", this);
		}

		// Covers 22 stream-update signatures: the ASCII, binary, character and national character
		// stream updaters, by column label and by column index, with or without a length. The body
		// matches preForRowUpdates.
		[Pre(new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Pre;" })]
		[Methods(new object[]
		{
			(byte)64, "Loracle/jdbc/proxy/annotation/Methods;", "signatures", new object[]
			{
				(byte)91,
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateAsciiStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateAsciiStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "I" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateAsciiStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "J" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateBinaryStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateBinaryStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "I" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateBinaryStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "J" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateCharacterStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "Ljava/io/Reader, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateCharacterStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "Ljava/io/Reader, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "I" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateCharacterStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "Ljava/io/Reader, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "J" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateNCharacterStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "Ljava/io/Reader, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateNCharacterStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "Ljava/io/Reader, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "J" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateAsciiStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "I" },
						new object[] { (byte)99, "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateAsciiStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "I" },
						new object[] { (byte)99, "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "I" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateAsciiStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "I" },
						new object[] { (byte)99, "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "J" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateBinaryStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "I" },
						new object[] { (byte)99, "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateBinaryStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "I" },
						new object[] { (byte)99, "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "I" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateBinaryStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "I" },
						new object[] { (byte)99, "Ljava/io/InputStream, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "J" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateCharacterStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "I" },
						new object[] { (byte)99, "Ljava/io/Reader, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateCharacterStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "I" },
						new object[] { (byte)99, "Ljava/io/Reader, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "I" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateCharacterStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "I" },
						new object[] { (byte)99, "Ljava/io/Reader, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "J" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateNCharacterStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "I" },
						new object[] { (byte)99, "Ljava/io/Reader, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }
					}
				},
				new object[]
				{
					(byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "updateNCharacterStream", "args", new object[]
					{
						(byte)91,
						new object[] { (byte)99, "I" },
						new object[] { (byte)99, "Ljava/io/Reader, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" },
						new object[] { (byte)99, "J" }
					}
				}
			}
		})]
		protected internal virtual void preForUpdateStreams(Method m, object obj, params object[] objarr)
		{
			FailoverManagerImpl.ReplayLifecycle lifecycle = failoverManager.getReplayLifecycle();
			// The same recording-only gate as in preForRowUpdates.
			if (lifecycle != FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				return;
			}
			RSET_REPLAY_LOGGER.log(Level.FINER, "On result set {0}, entering preForRowUpdates({1})", new object[] { this, m.getName() });
			if (failoverManager != null)
			{
				// A stream update changes data just as a row update does, so it disables replay
				// with the same reason.
				failoverManager.disableReplayInternal(m, 371, "Replay disabled because of active transaction", null);
			}
			else
			{
				RSET_REPLAY_LOGGER.log(Level.SEVERE, "On result set {0}, failover manager not set", this);
			}
			RSET_REPLAY_LOGGER.log(Level.FINER, "On result set {0}, exiting preForRowUpdates()", this);
		}

		// Runs after each next() and returns the delegate's row flag unchanged once the
		// lifecycle-specific work is done.
		[Post(new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Post;" })]
		[Methods(new object[]
		{
			(byte)64, "Loracle/jdbc/proxy/annotation/Methods;", "signatures", new object[]
			{
				(byte)91,
				new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "next", "args", new object[] { (byte)91 } }
			}
		})]
		protected internal virtual bool postForNext(Method m, bool b)
		{
			FailoverManagerImpl.ReplayLifecycle lifecycle = failoverManager.getReplayLifecycle();
			// Looks up the fixed number for the current state. For example, ENABLED_NOT_REPLAYING
			// maps to 1 and REPLAYING_LASTCALL maps to 2, and both record a checksum, while
			// REPLAYING maps to 8 and verifies one.
			switch (ReplayLifecycleOrdinalMap.LifecycleOrdinals[lifecycle.ordinal()])
			{
			case 1:
			case 2:
				doPostWhenRecordingNext(m, Boolean.valueOf(b), null);
				break;
			// Failed, disabled and callback states skip both recording and verification.
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
				break;
			case 8:
				doPostWhenReplaying(m, Boolean.valueOf(b), null);
				break;
			}
			// b is returned exactly as received, so the handler never changes which row the caller
			// sees.
			return b;
		}

		// Runs after close() and records it only while recording.
		[Post(new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Post;" })]
		[Methods(new object[]
		{
			(byte)64, "Loracle/jdbc/proxy/annotation/Methods;", "signatures", new object[]
			{
				(byte)91,
				new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "close", "args", new object[] { (byte)91 } }
			}
		})]
		protected internal virtual void postForClose(Method m)
		{
			FailoverManagerImpl.ReplayLifecycle lifecycle = failoverManager.getReplayLifecycle();
			// Only case 1, ENABLED_NOT_REPLAYING, does any work. REPLAYING_LASTCALL maps to 2,
			// which has no label here, so like an unmapped 0 it leaves the switch with nothing
			// done.
			switch (ReplayLifecycleOrdinalMap.LifecycleOrdinals[lifecycle.ordinal()])
			{
			case 1:
				doPostWhenRecordingClose(m, null);
				break;
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
				break;
			}
		}

		// Verifies, during replay, that the statement now produces the same checksum it produced
		// when the call was recorded.
		protected internal override void doPostWhenReplaying(Method m, object obj, SQLException sqlException)
		{
			try
			{
				FailoverManagerImpl.ReplayLifecycle lifecycle = failoverManager.getReplayLifecycle();
				switch (ReplayLifecycleOrdinalMap.LifecycleOrdinals[lifecycle.ordinal()])
				{
				// REPLAYING_LASTCALL does no verification, and neither does any state without a
				// label here.
				case 2:
					break;
				case 8:
					// A recorded checksum of 0 skips the check. Recording stores 0 when
					// getChecksum fails, so such entries are never compared.
					if (replayedEntry.checksum != 0L)
					{
						// The creator's delegate is the underlying statement, and the checksum is
						// read from it after the replayed next().
						OracleStatement statement = (OracleStatement)((NonTxnReplayableBase)getCreator()).getDelegate();
						long num = statement.getChecksum();
						RSET_REPLAY_LOGGER.log(Level.FINER, "On proxy {0}, replaying method {1}, new checksum: {2}, original checksum: {3}", new object[]
						{
							replayedEntry.jdbcProxy, replayedEntry.method, Long.valueOf(num), Long.valueOf(replayedEntry.checksum)
						});
						// For example, a recorded 12345 against a new 12346 disables replay and
						// raises an error that carries originalError.
						if (replayedEntry.checksum != num)
						{
							failoverManager.disableReplayAndThrowException(replayedEntry.method, 386, "Replay failed because of checksum mismatch", originalError);
						}
					}
					break;
				}
			}
			catch (SQLException ex)
			{
				RSET_REPLAY_LOGGER.log(Level.WARNING, "On result set {0}, doPostWhenReplaying exception: {1}", new object[] { this, ex });
			}
		}

		// Records a completed next() in the failover manager's history. It passes null for the
		// history entry, unlike fillInChecksum, which passes an existing one, and passes -1 in the
		// argument position where fillInChecksum passes the entry's scn.
		protected internal virtual void doPostWhenRecordingNext(Method m, object obj, SQLException sqlException)
		{
			OracleStatement oracleStatement = (OracleStatement)((NonTxnReplayableBase)getCreator()).getDelegate();
			long checksum;
			try
			{
				// The checksum comes from the creating statement's delegate, the same source
				// doPostWhenReplaying compares against later.
				checksum = oracleStatement.getChecksum();
			}
			catch (SQLException ex)
			{
				// On failure the checksum is stored as 0, which makes doPostWhenReplaying skip
				// verification for this entry.
				checksum = 0L;
				RSET_REPLAY_LOGGER.log(Level.WARNING, "On result set {0}, getChecksum() gets exception: {1}", new object[] { this, ex });
			}
			// The "completed" status and any passed-in exception are stored together with the
			// checksum.
			failoverManager.update(this, null, obj, "completed", checksum, -1L, sqlException);
		}

		// Handles a recorded close(). It purges the proxy list only when the creating statement
		// allows it, then marks this result set as closed.
		protected internal virtual void doPostWhenRecordingClose(Method m, SQLException sqlException)
		{
			NonTxnReplayableStatement creator = (NonTxnReplayableStatement)getCreator();
			// The creating statement decides whether the purge is allowed; if it declines, the
			// list is left intact and only the flag is set.
			if (creator.okToPurgeSameProxyList())
			{
				purgeSameProxyList();
			}
			// After this flag is set, onErrorForLast rethrows errors immediately without involving
			// the failover manager.
			isClosedAndNoReplay = true;
		}

		// The shared error path for all proxied calls; the void handler and onErrorForLast both
		// end up here.
		[OnError(new object[]
		{
			(byte)64, "Loracle/jdbc/proxy/annotation/OnError;", "value",
			new object[] { (byte)99, "Ljava/sql/SQLException, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }
		})]
		[Throws(new string[] { "java.sql.SQLException" })]
		protected internal override object onErrorForAll(Method m, SQLException sqle)
		{
			return base.onErrorForAll(m, sqle);
		}

		// Error handler applied only to last().
		[Methods(new object[]
		{
			(byte)64, "Loracle/jdbc/proxy/annotation/Methods;", "signatures", new object[]
			{
				(byte)91,
				new object[] { (byte)64, "Loracle/jdbc/proxy/annotation/Signature;", "name", "last", "args", new object[] { (byte)91 } }
			}
		})]
		[OnError(new object[]
		{
			(byte)64, "Loracle/jdbc/proxy/annotation/OnError;", "value",
			new object[] { (byte)99, "Ljava/sql/SQLException, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }
		})]
		[Throws(new string[] { "java.sql.SQLException" })]
		protected internal virtual bool onErrorForLast(Method m, SQLException sqle)
		{
			// Once close() has been recorded, the original exception is thrown as is, and no
			// replay or disabling is attempted.
			if (isClosedAndNoReplay)
			{
				throw sqle;
			}
			FailoverManagerImpl.ReplayLifecycle lifecycle = failoverManager.getReplayLifecycle();
			// A recoverable error from last() during recording disables replay with the
			// non-replayable-call reason. The error is then still handed to the base handler.
			if (sqle is SQLRecoverableException && lifecycle == FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				RSET_REPLAY_LOGGER.log(Level.FINER, "On proxy {0}, failed call for initial outage is last()", this);
				failoverManager.disableReplayInternal(m, 372, "Replay disabled because of nonreplayable call", null);
			}
			// Whatever the base handler returns must be a Boolean, or this cast fails.
			return ((Boolean)base.onErrorForAll(m, sqle)).booleanValue();
		}

		// Reads the statement's current checksum and writes the entry back through update. Result,
		// status, scn and exception keep their values; only the checksum changes.
		[Throws(new string[] { "java.sql.SQLException" })]
		public override void fillInChecksum(FailoverManagerImpl.CallHistoryEntry fmiche)
		{
			OracleStatement statement = (OracleStatement)((NonTxnReplayableBase)getCreator()).getDelegate();
			long checksum = statement.getChecksum();
			RSET_REPLAY_LOGGER.log(Level.FINEST, "On proxy {0}, method {1}, filling in checksum: {2}", new object[]
			{
				fmiche.jdbcProxy, fmiche.method, Long.valueOf(checksum)
			});
			failoverManager.update(this, fmiche, fmiche.result, fmiche.callStatus, checksum, fmiche.scn, fmiche.callException);
		}

		// Replays one recorded call through the base class, with no result-set-specific work.
		[Throws(new string[] { "java.sql.SQLException" })]
		public override object replayOneCall(FailoverManagerImpl.CallHistoryEntry fmiche, SQLRecoverableException sqlre)
		{
			return base.replayOneCall(fmiche, sqlre);
		}

		// Returns the creating proxy, the same object cast to a statement type elsewhere in this
		// class, rather than asking the delegate for its statement.
		[ProxyResult(new object[]
		{
			(byte)64, "Loracle/jdbc/proxy/annotation/ProxyResult;", "value",
			new object[] { (byte)101, "Loracle/jdbc/proxy/annotation/ProxyResultPolicy, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "MANUAL" }
		})]
		public virtual Statement getStatement()
		{
			return (Statement)getCreator();
		}

		[Throws(new string[] { "java.sql.SQLException" })]
		[ProxyResult(new object[]
		{
			(byte)64, "Loracle/jdbc/proxy/annotation/ProxyResult;", "value",
			new object[] { (byte)101, "Loracle/jdbc/proxy/annotation/ProxyResultPolicy, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "MANUAL" }
		})]
		[IKVM.Attributes.Signature("<T:Ljava/lang/Object;>(Ljava/lang/Class<TT;>;)TT;")]
		public virtual object unwrap(Class iface)
		{
			return getDelegate();
		}

		// Obtains the shared logger under the same name as RSET_FEATURE_LOGGER_NAME when the type
		// is first used.
		static NonTxnReplayableResultSet()
		{
			RSET_REPLAY_LOGGER = null;
			if (RSET_REPLAY_LOGGER == null)
			{
				RSET_REPLAY_LOGGER = ReplayLoggerFactory.getLogger("oracle.jdbc.internal.replay.NonTxnReplayableResultSet");
			}
		}

		// Hidden from the Java side and carrying the Java name and signature of fillInChecksum. It
		// casts entry to CallHistoryEntry, which throws if entry is another type, and dispatches
		// virtually to the typed override above.
		[HideFromJava]
		[NameSig("fillInChecksum", "(Loracle.jdbc.replay.driver.FailoverManagerImpl$CallHistoryEntry;)V")]
		public void fillInChecksum(object entry)
		{
			((NonTxnReplayableBase)this).fillInChecksum((FailoverManagerImpl.CallHistoryEntry)entry);
		}

		// Like the fillInChecksum bridge, it casts entry to CallHistoryEntry and dispatches to the
		// typed replayOneCall override, which defers to the base class.
		[HideFromJava]
		[NameSig("replayOneCall", "(Loracle.jdbc.replay.driver.FailoverManagerImpl$CallHistoryEntry;Ljava.sql.SQLRecoverableException;)Ljava.lang.Object;")]
		public object replayOneCall(object entry, SQLRecoverableException sqlre)
		{
			return ((NonTxnReplayableBase)this).replayOneCall((FailoverManagerImpl.CallHistoryEntry)entry, sqlre);
		}
	}
}
