/*
 * Forwards each connection call to the wrapped @delegate and brackets it with hooks. First
 * preForAll, or preForTxnControl for rollback and oracleSetSavepoint, receives the method's
 * reflected methodObject field, this proxy and the boxed arguments. Then the delegate runs, and
 * whatever postForAll returns is what the caller gets. A SQLException goes to onErrorForAll, whose
 * value also passes through postForAll, or to onErrorVoidForAll for void methods. Statements,
 * metadata, descriptors and savepoints are wrapped through proxyFactory with proxyCache before
 * postForAll sees them.
 */
using System;

namespace oracle.jdbc.proxy
{
	public partial class ProxyConnection : oracle.jdbc.replay.driver.NonTxnReplayableConnection, oracle.jdbc.@internal.OracleConnection, OracleConnection, java.sql.Connection, java.sql.Wrapper, java.lang.AutoCloseable, _Proxy_
	{
		/// <summary>
		/// NoInlining keeps this wrapper out of its callers' bodies so it stays its own stack
		/// frame. The ThrowsAttribute records java.sql.SQLException as a declared checked exception
		/// for Java-side callers. The same pair sits on the other members here that have a catch
		/// block.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual void setApplicationContext(string arg0, string arg1, string arg2)
		{
			try
			{
				// The three strings go into a fresh object array in parameter order, so the hook
				// sees the same values the delegate gets. methodObject27703 is the reflected
				// setApplicationContext(String,String,String), looked up in the static
				// constructor.
				preForAll(methodObject27703, this, new object[] {
					arg0,
					arg1,
					arg2
				});
				// The delegate is reached only after preForAll returns; if the hook throws, the
				// delegate is never called and no post or error hook runs.
				this.@delegate.setApplicationContext(arg0, arg1, arg2);
				// The one-argument postForAll overload is used because there is no result. It is
				// reached only when the delegate returned without throwing.
				postForAll(methodObject27703);
			}
			catch (global::java.sql.SQLException sQLException)
			{
				// The catch block does not rethrow by itself, so whether a failed call still
				// surfaces to the caller is decided inside onErrorVoidForAll. Only SQLException is
				// caught; any other exception passes straight out with no post hook.
				onErrorVoidForAll(methodObject27703, sQLException);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual oracle.jdbc.@internal.OracleConnection.BufferCacheStatistics getCharBufferCacheStatistics()
		{
			// No SQLException is declared or caught here, so an exception from the delegate leaves
			// the method before postForAll runs. zeroLengthObjectArray is the shared empty
			// argument array built in the static constructor, so no array is allocated per call.
			preForAll(methodObject27498, this, zeroLengthObjectArray);
			// The statistics object is handed back without proxy wrapping. The cast requires
			// postForAll to return a BufferCacheStatistics or null.
			return (oracle.jdbc.@internal.OracleConnection.BufferCacheStatistics)postForAll(methodObject27498, this.@delegate.getCharBufferCacheStatistics());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual void rollback()
		{
			try
			{
				// rollback enters through preForTxnControl rather than preForAll, the same entry
				// that oracleSetSavepoint uses below; the after and error hooks stay the common
				// ones.
				preForTxnControl(methodObject27709, this, zeroLengthObjectArray);
				this.@delegate.rollback();
				postForAll(methodObject27709);
			}
			catch (global::java.sql.SQLException sQLException)
			{
				onErrorVoidForAll(methodObject27709, sQLException);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual void putDescriptor(string arg0, object arg1)
		{
			try
			{
				// The argument array given to the hook holds arg1 as received, so if arg1 is a
				// proxy, the hook sees the proxy while the delegate gets the unwrapped object.
				preForAll(methodObject27583, this, new object[] {
					arg0,
					arg1
				});
				// If the value is itself a _Proxy_, _getDelegate_ swaps it for the wrapped object,
				// so the delegate stores the underlying value and not the proxy. For example, a
				// proxy P over descriptor S is stored as S, while a plain object or null passes
				// through unchanged, because null is not _Proxy_.
				this.@delegate.putDescriptor(arg0, !(arg1 is _Proxy_) ? arg1 : ((_Proxy_)arg1)._getDelegate_());
				postForAll(methodObject27583);
			}
			catch (global::java.sql.SQLException sQLException)
			{
				onErrorVoidForAll(methodObject27583, sQLException);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual global::java.sql.ResultSetMetaData newStructMetaData(global::oracle.sql.StructDescriptor arg0)
		{
			try
			{
				preForAll(methodObject27506, this, new object[] {
					arg0
				});
				// The delegate's ResultSetMetaData is passed to proxyFactory.proxyForCache
				// together with this connection, proxyCache and the method object. Whatever that
				// returns then goes through postForAll, so the caller receives the factory's
				// result rather than the delegate's object directly.
				return (global::java.sql.ResultSetMetaData)postForAll(methodObject27506, proxyFactory.proxyForCache(this.@delegate.newStructMetaData(arg0), this, proxyCache, methodObject27506));
			}
			catch (global::java.sql.SQLException exception)
			{
				// On failure, onErrorForAll supplies a substitute value that goes through the same
				// postForAll and cast as a success would. It does not pass through proxyFactory.
				return (global::java.sql.ResultSetMetaData)postForAll(methodObject27506, onErrorForAll(methodObject27506, exception));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual global::oracle.sql.CLOB createClobWithUnpickledBytes(byte[] arg0)
		{
			try
			{
				preForAll(methodObject27537, this, new object[] {
					arg0
				});
				// The CLOB is returned as the delegate created it, with no proxy wrapping, unlike
				// the metadata above.
				return (global::oracle.sql.CLOB)postForAll(methodObject27537, this.@delegate.createClobWithUnpickledBytes(arg0));
			}
			catch (global::java.sql.SQLException exception)
			{
				return (global::oracle.sql.CLOB)postForAll(methodObject27537, onErrorForAll(methodObject27537, exception));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual bool isDataInLocatorEnabled()
		{
			try
			{
				preForAll(methodObject27559, this, zeroLengthObjectArray);
				// The bool is boxed with Boolean.valueOf because postForAll works on objects, and
				// read back with booleanValue. postForAll must therefore return a
				// java.lang.Boolean here, both on success and on the error path below.
				return ((global::java.lang.Boolean)postForAll(methodObject27559, global::java.lang.Boolean.valueOf(this.@delegate.isDataInLocatorEnabled()))).booleanValue();
			}
			catch (global::java.sql.SQLException exception)
			{
				return ((global::java.lang.Boolean)postForAll(methodObject27559, onErrorForAll(methodObject27559, exception))).booleanValue();
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool getIncludeSynonyms()
		{
			preForAll(methodObject27591, this, zeroLengthObjectArray);
			// The delegate is cast to OracleConnection, the interface on which methodObject27591
			// was looked up, so the call binds to that interface's getIncludeSynonyms. With no try
			// block, a thrown exception skips postForAll.
			return ((global::java.lang.Boolean)postForAll(methodObject27591, global::java.lang.Boolean.valueOf(((OracleConnection)this.@delegate).getIncludeSynonyms()))).booleanValue();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual int getOCIEnvHeapAllocSize()
		{
			try
			{
				preForAll(methodObject27528, this, zeroLengthObjectArray);
				// Uses the same boxing pattern with java.lang.Integer: the int is boxed for
				// postForAll and read back with intValue, so the hook must hand back an Integer.
				return ((global::java.lang.Integer)postForAll(methodObject27528, global::java.lang.Integer.valueOf(this.@delegate.getOCIEnvHeapAllocSize()))).intValue();
			}
			catch (global::java.sql.SQLException exception)
			{
				return ((global::java.lang.Integer)postForAll(methodObject27528, onErrorForAll(methodObject27528, exception))).intValue();
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int getDefaultExecuteBatch()
		{
			preForAll(methodObject27587, this, zeroLengthObjectArray);
			// Like getIncludeSynonyms, this goes through the OracleConnection cast and has no
			// error hook.
			return ((global::java.lang.Integer)postForAll(methodObject27587, global::java.lang.Integer.valueOf(((OracleConnection)this.@delegate).getDefaultExecuteBatch()))).intValue();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual void setDefaultTimeZone(global::java.util.TimeZone arg0)
		{
			try
			{
				preForAll(methodObject27701, this, new object[] {
					arg0
				});
				this.@delegate.setDefaultTimeZone(arg0);
				postForAll(methodObject27701);
			}
			catch (global::java.sql.SQLException sQLException)
			{
				onErrorVoidForAll(methodObject27701, sQLException);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual global::oracle.sql.BlobDBAccess createBlobDBAccess()
		{
			try
			{
				preForAll(methodObject27481, this, zeroLengthObjectArray);
				return (global::oracle.sql.BlobDBAccess)postForAll(methodObject27481, this.@delegate.createBlobDBAccess());
			}
			catch (global::java.sql.SQLException exception)
			{
				return (global::oracle.sql.BlobDBAccess)postForAll(methodObject27481, onErrorForAll(methodObject27481, exception));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Timestamp arg0, global::java.util.Calendar arg1)
		{
			try
			{
				preForAll(methodObject27685, this, new object[] {
					arg0,
					arg1
				});
				// This two-argument overload reports methodObject27685, which is
				// createTIMESTAMPTZ(Timestamp, Calendar). The one-argument form further down uses
				// methodObject27684, so hooks can tell the overloads apart by method object.
				return (global::oracle.sql.TIMESTAMPTZ)postForAll(methodObject27685, (object)((OracleConnection)this.@delegate).createTIMESTAMPTZ(arg0, arg1));
			}
			catch (global::java.sql.SQLException exception)
			{
				return (global::oracle.sql.TIMESTAMPTZ)postForAll(methodObject27685, onErrorForAll(methodObject27685, exception));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual global::java.util.Properties getServerSessionInfo()
		{
			try
			{
				preForAll(methodObject27536, this, zeroLengthObjectArray);
				return (global::java.util.Properties)postForAll(methodObject27536, this.@delegate.getServerSessionInfo());
			}
			catch (global::java.sql.SQLException exception)
			{
				return (global::java.util.Properties)postForAll(methodObject27536, onErrorForAll(methodObject27536, exception));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual byte[] createLightweightSession(string arg0, oracle.jdbc.@internal.KeywordValueLong[] arg1, int arg2, oracle.jdbc.@internal.KeywordValueLong[][] arg3, int[] arg4)
		{
			try
			{
				// arg2 is the only primitive parameter, so it is boxed with Integer.valueOf to fit
				// the object array. The KeywordValueLong arrays and the int[] go in as they are.
				preForAll(methodObject27545, this, new object[] {
					arg0,
					arg1,
					global::java.lang.Integer.valueOf(arg2),
					arg3,
					arg4
				});
				// The byte array is returned as the delegate gave it, with no copying or wrapping
				// in this method.
				return (byte[])postForAll(methodObject27545, this.@delegate.createLightweightSession(arg0, arg1, arg2, arg3, arg4));
			}
			catch (global::java.sql.SQLException exception)
			{
				return (byte[])postForAll(methodObject27545, onErrorForAll(methodObject27545, exception));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual int getHeartbeatNoChangeCount()
		{
			try
			{
				preForAll(methodObject27530, this, zeroLengthObjectArray);
				return ((global::java.lang.Integer)postForAll(methodObject27530, global::java.lang.Integer.valueOf(this.@delegate.getHeartbeatNoChangeCount()))).intValue();
			}
			catch (global::java.sql.SQLException exception)
			{
				return ((global::java.lang.Integer)postForAll(methodObject27530, onErrorForAll(methodObject27530, exception))).intValue();
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual bool isReadOnly()
		{
			try
			{
				preForAll(methodObject27707, this, zeroLengthObjectArray);
				return ((global::java.lang.Boolean)postForAll(methodObject27707, global::java.lang.Boolean.valueOf(this.@delegate.isReadOnly()))).booleanValue();
			}
			catch (global::java.sql.SQLException exception)
			{
				return ((global::java.lang.Boolean)postForAll(methodObject27707, onErrorForAll(methodObject27707, exception))).booleanValue();
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int getDefaultRowPrefetch()
		{
			preForAll(methodObject27588, this, zeroLengthObjectArray);
			return ((global::java.lang.Integer)postForAll(methodObject27588, global::java.lang.Integer.valueOf(((OracleConnection)this.@delegate).getDefaultRowPrefetch()))).intValue();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public override global::java.sql.Statement createStatement(int arg0, int arg1, int arg2)
		{
			try
			{
				preForAll(methodObject27722, this, new object[] {
					global::java.lang.Integer.valueOf(arg0),
					global::java.lang.Integer.valueOf(arg1),
					global::java.lang.Integer.valueOf(arg2)
				});
				// Statements are wrapped with proxyForCreateCache rather than proxyForCache, as
				// prepareCall is below. The three ints reach the delegate unboxed; only the hook
				// sees boxed copies. Being an override of the NonTxnReplayableConnection member,
				// this also receives calls made through a base-class reference.
				return (global::java.sql.Statement)postForAll(methodObject27722, proxyFactory.proxyForCreateCache(this.@delegate.createStatement(arg0, arg1, arg2), this, proxyCache, methodObject27722));
			}
			catch (global::java.sql.SQLException exception)
			{
				return (global::java.sql.Statement)postForAll(methodObject27722, onErrorForAll(methodObject27722, exception));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual void setImplicitCachingEnabled(bool arg0)
		{
			try
			{
				preForAll(methodObject27614, this, new object[] {
					global::java.lang.Boolean.valueOf(arg0)
				});
				// The boolean is boxed only for the hook's argument array; the delegate receives
				// the original value.
				this.@delegate.setImplicitCachingEnabled(arg0);
				postForAll(methodObject27614);
			}
			catch (global::java.sql.SQLException sQLException)
			{
				onErrorVoidForAll(methodObject27614, sQLException);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual global::oracle.sql.TIMESTAMP createTIMESTAMP(string arg0)
		{
			try
			{
				preForAll(methodObject27679, this, new object[] {
					arg0
				});
				// This uses the OracleConnection cast, so it binds to the createTIMESTAMP(String)
				// that methodObject27679 was looked up on.
				return (global::oracle.sql.TIMESTAMP)postForAll(methodObject27679, (object)((OracleConnection)this.@delegate).createTIMESTAMP(arg0));
			}
			catch (global::java.sql.SQLException exception)
			{
				return (global::oracle.sql.TIMESTAMP)postForAll(methodObject27679, onErrorForAll(methodObject27679, exception));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object getDescriptor(string arg0)
		{
			// getDescriptor has neither a try block nor a ThrowsAttribute, so only the success
			// path passes through postForAll.
			preForAll(methodObject27563, this, new object[] {
				arg0
			});
			// The descriptor is wrapped with proxyForCache and, since the return type is object,
			// is returned without a cast. putDescriptor unwraps proxies on the way in, and this
			// method wraps on the way out.
			return postForAll(methodObject27563, proxyFactory.proxyForCache(((OracleConnection)this.@delegate).getDescriptor(arg0), this, proxyCache, methodObject27563));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public override global::java.sql.CallableStatement prepareCall(string arg0)
		{
			try
			{
				preForAll(methodObject27723, this, new object[] {
					arg0
				});
				// prepareCall(String) reports methodObject27723; the three- and four-argument
				// prepareCall overloads have their own fields in the static constructor.
				return (global::java.sql.CallableStatement)postForAll(methodObject27723, proxyFactory.proxyForCreateCache(this.@delegate.prepareCall(arg0), this, proxyCache, methodObject27723));
			}
			catch (global::java.sql.SQLException exception)
			{
				return (global::java.sql.CallableStatement)postForAll(methodObject27723, onErrorForAll(methodObject27723, exception));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Timestamp arg0)
		{
			try
			{
				preForAll(methodObject27684, this, new object[] {
					arg0
				});
				// This is the one-argument createTIMESTAMPTZ(Timestamp), reported as
				// methodObject27684.
				return (global::oracle.sql.TIMESTAMPTZ)postForAll(methodObject27684, (object)((OracleConnection)this.@delegate).createTIMESTAMPTZ(arg0));
			}
			catch (global::java.sql.SQLException exception)
			{
				return (global::oracle.sql.TIMESTAMPTZ)postForAll(methodObject27684, onErrorForAll(methodObject27684, exception));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] {
			"java.sql.SQLException"
		})]
		public override OracleSavepoint oracleSetSavepoint(string arg0)
		{
			try
			{
				// Like rollback, setting a savepoint enters through preForTxnControl instead of
				// preForAll.
				preForTxnControl(methodObject27571, this, new object[] {
					arg0
				});
				// Savepoints are wrapped with proxyForCreate, which, unlike the statement path,
				// has no Cache in its name but is still given proxyCache. The OracleConnection
				// cast binds the call to the interface on which methodObject27571 was found.
				return (OracleSavepoint)postForAll(methodObject27571, proxyFactory.proxyForCreate(((OracleConnection)this.@delegate).oracleSetSavepoint(arg0), this, proxyCache, methodObject27571));
			}
			catch (global::java.sql.SQLException exception)
			{
				// The error value from onErrorForAll is cast to OracleSavepoint as returned,
				// without going through proxyFactory.
				return (OracleSavepoint)postForAll(methodObject27571, onErrorForAll(methodObject27571, exception));
			}
		}
	}
}
