/*
 * Abstract base for replay proxies over Savepoint, SQLOutput and OracleSavepoint, the interfaces
 * listed in ProxyFor. Every call through such a proxy is treated as non-replayable. Before any
 * method runs, the pre-call hook asks the failover manager to disable replay and logs the method
 * name. If no manager is set, it logs a SEVERE record instead. Its post-call and error hooks pass
 * straight to the common base, and unlike its sibling proxies it does not attach a failover
 * manager to returned objects. The static constructor initializes the base class and then the
 * logger.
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
	/// The concrete proxy must supply getDelegate, setDelegate and getCreator, which stay abstract
	/// here.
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
				"Ljava/sql/Savepoint, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"
			},
			new object[]
			{
				(byte)99,
				"Ljava/sql/SQLOutput, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"
			},
			new object[]
			{
				(byte)99,
				"Loracle/jdbc/OracleSavepoint, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		}
	})]
	public abstract class NonTxnReplayableOthers : NonTxnReplayableBase, Replayable
	{
		private const string OTHERS_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableOthers";

		// Set in the static constructor, this logger records entry to and exit from every pre-call
		// hook.
		private static Logger OTHERS_REPLAY_LOGGER;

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
		protected internal static void OthersTypeInit()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(41)]
		public NonTxnReplayableOthers()
		{
		}

		// Unlike the other proxies, this pre-hook does not call the base pre-hook. It only logs
		// and disables replay.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			14, 223, 8, 104, 249, 70, 213, 183
		})]
		[Pre(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/Pre;"
		})]
		protected internal override void preForAll(Method m, object obj, params object[] args)
		{
			OTHERS_REPLAY_LOGGER.log(Level.FINER, "On proxy {0}, entering preForAll({1})", new object[]
			{
				this,
				m.getName()
			});
			// When the manager is null, replay cannot be disabled, so the SEVERE record is the
			// only trace. The call itself still goes ahead.
			if (failoverManager != null)
			{
				// This runs before every proxied call on these types. It passes the intercepted
				// method, the code 372 and a fixed message.
				failoverManager.disableReplayInternal(m, 372, "Replay disabled because of nonreplayable call", null);
			}
			else
			{
				OTHERS_REPLAY_LOGGER.log(Level.SEVERE, "On proxy {0}, failover manager not set", this);
			}
			// The exit record is written on both branches.
			OTHERS_REPLAY_LOGGER.log(Level.FINER, "On proxy {0}, exiting preForAll()", this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(87)]
		[Post(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/Post;"
		})]
		protected internal override object postForAll(Method m, object obj)
		{
			// The result goes to the base post-hook without a failover manager being attached to
			// it.
			return base.postForAll(m, obj);
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			44, 106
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
			// Errors from void methods go unchanged to the common base handler.
			base.onErrorVoidForAll(m, sqle);
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(101)]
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
			// The base handler's return value is used as the failed call's result.
			return base.onErrorForAll(m, sqle);
		}

		[LineNumberTable(new byte[]
		{
			159, 130, 101, 198, 103, 143
		})]
		static NonTxnReplayableOthers()
		{
			// Base class initialization runs before this type's logger is looked up.
			NonTxnReplayableBase.InitializeClass();
			if (OTHERS_REPLAY_LOGGER == null)
			{
				OTHERS_REPLAY_LOGGER = ReplayLoggerFactory.getLogger(OTHERS_FEATURE_LOGGER_NAME);
			}
		}
	}
}
