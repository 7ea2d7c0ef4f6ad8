/*
 * Abstract base for replay proxies over OracleOpaque objects, both the public and internal
 * interfaces. It derives directly from the common non-transactional replay base. Its pre-call and
 * error hooks pass straight to that base. Its post-call hook hands this proxy's failover manager
 * to any result that is itself a replay proxy, so objects reached through an opaque value share
 * the same manager. getJavaSqlConnection answers with the failover manager's connection proxy
 * instead of a connection from the delegate, and the static constructor initializes the base class
 * before it obtains the logger.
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
	/// The concrete proxy must supply the delegate and creator accessors, which are left abstract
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
				"Loracle/jdbc/OracleOpaque, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			},
			new object[]
			{
				(byte)99,
				"Loracle/jdbc/internal/OracleOpaque, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
			}
		}
	})]
	public abstract class NonTxnReplayableOpaque : NonTxnReplayableBase, Replayable
	{
		private const string OPAQUE_FEATURE_LOGGER_NAME = "oracle.jdbc.internal.replay.NonTxnReplayableOpaque";

		// This is set in the static constructor. None of the methods shown log through it.
		private static Logger OPAQUE_REPLAY_LOGGER;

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
		protected internal static void OpaqueTypeInit()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(43)]
		public NonTxnReplayableOpaque()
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
			// Opaque calls get no extra pre-call handling beyond the common base hook.
			base.preForAll(m, obj, args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			23, 136, 103, 172
		})]
		[Post(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/Post;"
		})]
		protected internal override object postForAll(Method m, object obj)
		{
			// The failover manager is attached to a returned replay proxy before the base
			// post-hook runs, so that proxy and this one share a manager. Results of any other
			// type are passed on unchanged.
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
			36, 106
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
			// The SQLException goes to the common base handler as is.
			base.onErrorVoidForAll(m, sqle);
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(93)]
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
			// Whatever the base handler returns becomes the failed call's result.
			return base.onErrorForAll(m, sqle);
		}

		// The MANUAL result policy marks this return value as chosen by the method itself.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(114)]
		[ProxyResult(new object[]
		{
			(byte)64,
			"Loracle/jdbc/proxy/annotation/ProxyResult;",
			"value",
			new object[]
			{
				(byte)101,
				"Loracle/jdbc/proxy/annotation/ProxyResultPolicy, IKVM/Oracle, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
				"MANUAL"
			}
		})]
		public virtual Connection getJavaSqlConnection()
		{
			// The method returns the connection proxy held by the failover manager, cast to
			// java.sql.Connection, rather than a connection taken from the delegate. Callers
			// therefore get the proxy connection.
			return (Connection)getFailoverManager().getConnectionProxy();
		}

		[LineNumberTable(new byte[]
		{
			159, 130, 165, 198, 103, 143
		})]
		static NonTxnReplayableOpaque()
		{
			// InitializeClass runs before the logger lookup, so the base class setup comes first.
			NonTxnReplayableBase.InitializeClass();
			// The null guard keeps an existing logger and asks the factory only when none is set.
			if (OPAQUE_REPLAY_LOGGER == null)
			{
				OPAQUE_REPLAY_LOGGER = ReplayLoggerFactory.getLogger(OPAQUE_FEATURE_LOGGER_NAME);
			}
		}
	}
}
