/*
 * Abstract base for replay proxies over object references: java.sql.Ref plus the public and
 * internal OracleRef interfaces. It derives from the common non-transactional replay base and adds
 * only one behaviour. After each call, a result that is itself a non-transactional replay proxy
 * receives this proxy's failover manager before the base post-hook runs. Pre-call and error hooks
 * pass straight through, and the static constructor initializes the base class before it creates
 * the feature logger.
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
	/// The concrete proxy must supply the delegate and creator accessors, which are declared
	/// abstract here.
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
				"Ljava/sql/Ref, IKVM/OpenJDK/Jdbc, Version=7/2/4630/5, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"
			},
			new object[]
			{
				(byte)99,
				"Loracle/jdbc/OracleRef, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			},
			new object[]
			{
				(byte)99,
				"Loracle/jdbc/internal/OracleRef, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		}
	})]
	public abstract class NonTxnReplayableRef : NonTxnReplayableBase, Replayable
	{
		private const string REF_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableRef";

		// This is set in the static constructor. None of the methods shown log through it.
		private static Logger REF_REPLAY_LOGGER;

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
		protected internal static void RefTypeInit()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(40)]
		public NonTxnReplayableRef()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			13, 107
		})]
		[Pre(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/Pre;"
		})]
		protected internal override void preForAll(Method m, object obj, params object[] args)
		{
			// Ref calls need no pre-call work of their own, so the common base hook handles them.
			base.preForAll(m, obj, args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			20, 136, 103, 172
		})]
		[Post(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/Post;"
		})]
		protected internal override object postForAll(Method m, object obj)
		{
			// Objects reached through a Ref, when they are replay proxies, are bound to the same
			// failover manager before the base post-hook runs. Results of other types are left as
			// they are.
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
			33, 106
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
			// The SQLException passes to the base handler without change.
			base.onErrorVoidForAll(m, sqle);
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(90)]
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
			// The base handler's result is returned as the outcome of the failed call.
			return base.onErrorForAll(m, sqle);
		}

		[LineNumberTable(new byte[]
		{
			159, 130, 69, 198, 103, 143
		})]
		static NonTxnReplayableRef()
		{
			// The base class is initialized before the logger lookup.
			NonTxnReplayableBase.InitializeClass();
			// The null guard keeps an existing logger, so the factory is asked only when none is
			// set.
			if (REF_REPLAY_LOGGER == null)
			{
				REF_REPLAY_LOGGER = ReplayLoggerFactory.getLogger(REF_FEATURE_LOGGER_NAME);
			}
		}
	}
}
