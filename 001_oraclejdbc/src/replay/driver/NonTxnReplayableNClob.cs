/*
 * Abstract base for replay proxies that stand in for national-character LOBs: java.sql.NClob and
 * the two Oracle NClob interfaces listed in ProxyFor. It builds on the CLOB replay behaviour it
 * inherits. Before a setString or truncate write it logs the call and runs the inherited CLOB
 * write hook, but only while the failover manager reports ENABLED_NOT_REPLAYING. After each call
 * it attaches its own failover manager to any returned object that is itself a non-transactional
 * replay proxy. Errors pass unchanged to the inherited handlers, and the static constructor sets
 * up CLOB replay support before it creates the logger.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.naming;
using java.io;
using java.lang;
using java.sql;
using java.util;
using java.util.logging;
using java.@lang.reflect;
using oracle.jdbc;
using oracle.jdbc.driver;
using oracle.jdbc.@internal;
using oracle.jdbc.proxy.annotation;
using oracle.jdbc.replay.driver;
using oracle.sql;

namespace oracle.jdbc.replay.driver
{
	/// <summary>
	/// The concrete proxy must supply the three accessors that are left abstract here: getDelegate,
	/// setDelegate and getCreator.
	/// </summary>
	[Implements(new string[]
	{
		"oracle.jdbc.replay.driver.Replayable"
	})]
	[ProxyFor(new object[]
	{
		(byte)64,
		"Loracle/jdbc/proxy/annotation/ProxyFor;",
		"value",
		new object[]
		{
			(byte)91,
			new object[]
			{
				(byte)99,
				"Ljava/sql/NClob, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"
			},
			new object[]
			{
				(byte)99,
				"Loracle/jdbc/OracleNClob, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			},
			new object[]
			{
				(byte)99,
				"Loracle/jdbc/internal/OracleNClob, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		}
	})]
	public abstract class NonTxnReplayableNClob : NonTxnReplayableClob, Replayable
	{
		// The static constructor uses this name to look up NCLOB_REPLAY_LOGGER, so it also names
		// the logger's entries.
		private const string NCLOB_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableNClob";

		// This is assigned once, in the static constructor. The write hook uses it for FINER entry
		// and exit records, and each record carries this proxy and the method name.
		private static Logger NCLOB_REPLAY_LOGGER;

		[GetDelegate(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/GetDelegate;"
		})]
		protected internal abstract override object getDelegate();

		[SetDelegate(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/SetDelegate;"
		})]
		protected internal abstract override void setDelegate(object obj);

		[GetCreator(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/GetCreator;"
		})]
		protected internal abstract override object getCreator();

		// The body is empty, so calling this has no effect.
		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal static void NclobTypeInit()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(43)]
		public NonTxnReplayableNClob()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			16, 107
		})]
		[Pre(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/Pre;"
		})]
		protected internal override void preForAll(Method m, object obj, params object[] args)
		{
			// No NClob-specific work happens before a general call; the inherited hook does all of
			// it.
			base.preForAll(m, obj, args);
		}

		// The Methods list limits this hook to three write signatures: setString(long, String),
		// setString(long, String, int, int) and truncate(long).
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			29, 140, 104, 129, 223,
			8, 137, 151
		})]
		[Pre(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/Pre;"
		})]
		[Methods(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/Methods;",
			"signatures",
			new object[]
			{
				(byte)91,
				new object[]
				{
					(byte)64,
					"Loracle/jdbc/proxy/annotation/Signature;",
					"name",
					"setString",
					"args",
					new object[]
					{
						(byte)91,
						new object[]
						{
							(byte)99,
							"J"
						},
						new object[]
						{
							(byte)99,
							"Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"
						}
					}
				},
				new object[]
				{
					(byte)64,
					"Loracle/jdbc/proxy/annotation/Signature;",
					"name",
					"setString",
					"args",
					new object[]
					{
						(byte)91,
						new object[]
						{
							(byte)99,
							"J"
						},
						new object[]
						{
							(byte)99,
							"Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"
						},
						new object[]
						{
							(byte)99,
							"I"
						},
						new object[]
						{
							(byte)99,
							"I"
						}
					}
				},
				new object[]
				{
					(byte)64,
					"Loracle/jdbc/proxy/annotation/Signature;",
					"name",
					"truncate",
					"args",
					new object[]
					{
						(byte)91,
						new object[]
						{
							(byte)99,
							"J"
						}
					}
				}
			}
		})]
		protected internal override void preForClobWrites(Method m, object obj, params object[] args)
		{
			// The lifecycle is read once per call. In any state other than ENABLED_NOT_REPLAYING
			// the method returns at once, so neither the logging nor the inherited CLOB write hook
			// runs.
			FailoverManagerImpl.ReplayLifecycle replayLifecycle = failoverManager.getReplayLifecycle();
			if (replayLifecycle != FailoverManagerImpl.ReplayLifecycle.ENABLED_NOT_REPLAYING)
			{
				return;
			}
			// The FINER record holds this proxy and the intercepted method name, for example
			// "setString" or "truncate".
			NCLOB_REPLAY_LOGGER.log(Level.FINER, "On nclob {0}, entering preForClobWrites({1})", new object[]
			{
				this,
				m.getName()
			});
			// The inherited CLOB hook does the real pre-write work, and it runs between the entry
			// and exit log records.
			base.preForClobWrites(m, obj, args);
			NCLOB_REPLAY_LOGGER.log(Level.FINER, "On nclob {0}, exiting preForClobWrites()", this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			48, 136, 103, 172
		})]
		[Post(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/Post;"
		})]
		protected internal override object postForAll(Method m, object obj)
		{
			// The manager is attached before the base post-hook sees the result. That way a
			// returned replay proxy already shares this NClob's failover manager, while results of
			// any other type pass through untouched.
			if (obj is NonTxnReplayableBase)
			{
				NonTxnReplayableBase nonTxnReplayableBase = (NonTxnReplayableBase)obj;
				nonTxnReplayableBase.setFailoverManager(getFailoverManager());
			}
			return base.postForAll(m, obj);
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			61, 106
		})]
		[OnError(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/OnError;",
			"value",
			new object[]
			{
				(byte)99,
				"Ljava/sql/SQLException, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"
			}
		})]
		protected internal override void onErrorVoidForAll(Method m, SQLException sqle)
		{
			// Void-method errors go unchanged to the CLOB handler, which decides whether to
			// rethrow.
			base.onErrorVoidForAll(m, sqle);
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(118)]
		[OnError(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/OnError;",
			"value",
			new object[]
			{
				(byte)99,
				"Ljava/sql/SQLException, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"
			}
		})]
		protected internal override object onErrorForAll(Method m, SQLException sqle)
		{
			// For non-void methods the inherited handler's return value becomes the call's result.
			return base.onErrorForAll(m, sqle);
		}

		[LineNumberTable(new byte[]
		{
			159, 130, 165, 198, 103, 143
		})]
		static NonTxnReplayableNClob()
		{
			// InitializeClobReplay runs first, so the inherited CLOB class setup is done before
			// this class's logger is looked up.
			NonTxnReplayableClob.InitializeClobReplay();
			// The null check keeps a logger that is already assigned, so the factory is consulted
			// at most once here.
			if (NCLOB_REPLAY_LOGGER == null)
			{
				NCLOB_REPLAY_LOGGER = ReplayLoggerFactory.getLogger(NCLOB_FEATURE_LOGGER_NAME);
			}
		}
	}
}
