/*
 * Wraps a delegate connection so that each call passes through a set of hooks, each call keyed by
 * its own method-handle field. Most methods follow the same shape. preForAll receives the handle,
 * this proxy and the boxed arguments. The delegate then does the work, and its result goes through
 * postForAll, whose return value is what the caller gets. A SQLException goes to onErrorForAll, or
 * to onErrorVoidForAll for void methods, and any value returned is again routed through
 * postForAll. JDBC objects returned by the delegate are first handed to proxyFactory with the
 * shared proxyCache.
 */
using _Proxy_ = oracle.jdbc.proxy._Proxy_;

namespace oracle.jdbc.proxy
{
	public partial class ProxyConnection : global::oracle.jdbc.replay.driver.NonTxnReplayableConnection, global::oracle.jdbc.@internal.OracleConnection, global::oracle.jdbc.OracleConnection, _Proxy_
	{
		public virtual global::oracle.sql.NUMBER createNUMBER(int arg0)
		{
			try
			{
				// The int is boxed as java.lang.Integer so it fits in the object[] argument array
				// the hook takes.
				preForAll(methodObject27668, this, new object[] { global::java.lang.Integer.valueOf(arg0) });
				// The caller receives whatever object postForAll returns, cast to NUMBER, which
				// need not be the delegate's own value.
				return (global::oracle.sql.NUMBER)postForAll(methodObject27668, ((global::oracle.jdbc.OracleConnection)@delegate).createNUMBER(arg0));
			}
			catch (global::java.sql.SQLException x)
			{
				// The exception is not rethrown here; any value onErrorForAll returns is handled
				// like a normal result, passed through postForAll and cast to NUMBER.
				return (global::oracle.sql.NUMBER)postForAll(methodObject27668, onErrorForAll(methodObject27668, x));
			}
		}

		public virtual global::oracle.sql.TIMESTAMP createTIMESTAMP(global::java.sql.Date arg0)
		{
			try
			{
				preForAll(methodObject27675, this, new object[] { arg0 });
				return (global::oracle.sql.TIMESTAMP)postForAll(methodObject27675, ((global::oracle.jdbc.OracleConnection)@delegate).createTIMESTAMP(arg0));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::oracle.sql.TIMESTAMP)postForAll(methodObject27675, onErrorForAll(methodObject27675, x));
			}
		}

		public override global::oracle.sql.ARRAY createARRAY(string arg0, object arg1)
		{
			try
			{
				preForAll(methodObject27575, this, new object[] { arg0, arg1 });
				// This calls base.createARRAY rather than the delegate. If the element argument is
				// itself a _Proxy_, its underlying delegate object is passed instead. A non-proxy
				// argument, including null, goes through unchanged, and the string type name is
				// never unwrapped.
				return (global::oracle.sql.ARRAY)postForAll(methodObject27575, base.createARRAY(arg0, !(arg1 is _Proxy_) ? arg1 : ((_Proxy_)arg1)._getDelegate_()));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::oracle.sql.ARRAY)postForAll(methodObject27575, onErrorForAll(methodObject27575, x));
			}
		}

		public override global::java.sql.Savepoint setSavepoint()
		{
			try
			{
				// Starts with preForTxnControl instead of preForAll, with the shared empty array
				// because there are no parameters; results and errors still go through postForAll
				// and onErrorForAll.
				preForTxnControl(methodObject27711, this, zeroLengthObjectArray);
				// The delegate's Savepoint is wrapped by proxyFactory.proxyForCreate, given this
				// connection, proxyCache and the handle, before postForAll sees it.
				return (global::java.sql.Savepoint)postForAll(methodObject27711, proxyFactory.proxyForCreate((object)((global::java.sql.Connection)@delegate).setSavepoint(), this, proxyCache, methodObject27711));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::java.sql.Savepoint)postForAll(methodObject27711, onErrorForAll(methodObject27711, x));
			}
		}

		public virtual void setDefaultFixedString(bool arg0)
		{
			// There is no catch here, so an exception from the delegate skips both postForAll and
			// any error hook.
			preForAll(methodObject27483, this, new object[] { global::java.lang.Boolean.valueOf(arg0) });
			@delegate.setDefaultFixedString(arg0);
			postForAll(methodObject27483);
		}

		public virtual bool getAutoClose()
		{
			try
			{
				preForAll(methodObject27586, this, zeroLengthObjectArray);
				// The boolean is boxed to pass through postForAll, then unboxed; the cast expects
				// that hook to return a java.lang.Boolean.
				return ((global::java.lang.Boolean)postForAll(methodObject27586, global::java.lang.Boolean.valueOf(((global::oracle.jdbc.OracleConnection)@delegate).getAutoClose()))).booleanValue();
			}
			catch (global::java.sql.SQLException x)
			{
				return ((global::java.lang.Boolean)postForAll(methodObject27586, onErrorForAll(methodObject27586, x))).booleanValue();
			}
		}

		public virtual void setReadOnly(bool arg0)
		{
			try
			{
				preForAll(methodObject27705, this, new object[] { global::java.lang.Boolean.valueOf(arg0) });
				((global::java.sql.Connection)@delegate).setReadOnly(arg0);
				// For void methods postForAll gets only the handle, and it runs only after the
				// delegate returns without throwing.
				postForAll(methodObject27705);
				return;
			}
			catch (global::java.sql.SQLException x)
			{
				// Once onErrorVoidForAll has the exception, the method returns normally unless
				// that hook itself throws.
				onErrorVoidForAll(methodObject27705, x);
				return;
			}
		}

		public virtual global::oracle.sql.TIMESTAMPLTZ createTIMESTAMPLTZ(global::java.sql.Date arg0, global::java.util.Calendar arg1)
		{
			try
			{
				preForAll(methodObject27689, this, new object[] { arg0, arg1 });
				return (global::oracle.sql.TIMESTAMPLTZ)postForAll(methodObject27689, ((global::oracle.jdbc.OracleConnection)@delegate).createTIMESTAMPLTZ(arg0, arg1));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::oracle.sql.TIMESTAMPLTZ)postForAll(methodObject27689, onErrorForAll(methodObject27689, x));
			}
		}

		public virtual void cleanupAndClose(bool arg0)
		{
			try
			{
				// This delegate call has no cast, unlike the OracleConnection-specific calls
				// around it.
				preForAll(methodObject27532, this, new object[] { global::java.lang.Boolean.valueOf(arg0) });
				@delegate.cleanupAndClose(arg0);
				postForAll(methodObject27532);
				return;
			}
			catch (global::java.sql.SQLException x)
			{
				onErrorVoidForAll(methodObject27532, x);
				return;
			}
		}

		public virtual global::oracle.sql.DATE createDATE(global::java.sql.Date arg0, global::java.util.Calendar arg1)
		{
			try
			{
				preForAll(methodObject27659, this, new object[] { arg0, arg1 });
				return (global::oracle.sql.DATE)postForAll(methodObject27659, ((global::oracle.jdbc.OracleConnection)@delegate).createDATE(arg0, arg1));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::oracle.sql.DATE)postForAll(methodObject27659, onErrorForAll(methodObject27659, x));
			}
		}

		/// <summary>
		/// The attribute stops this method from being inlined. Like createARRAY, it calls the base
		/// implementation rather than the delegate, and it has no catch.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::oracle.jdbc.OracleConnection unwrap()
		{
			preForAll(methodObject27577, this, zeroLengthObjectArray);
			return (global::oracle.jdbc.OracleConnection)postForAll(methodObject27577, base.unwrap());
		}

		public virtual global::java.sql.PreparedStatement getStatementWithKey(string arg0)
		{
			try
			{
				preForAll(methodObject27620, this, new object[] { arg0 });
				// The statement looked up by key goes through proxyFactory.proxyForCache, where
				// setSavepoint uses proxyForCreate and createSQLXML uses proxyForCreateCache.
				return (global::java.sql.PreparedStatement)postForAll(methodObject27620, proxyFactory.proxyForCache((object)((global::oracle.jdbc.OracleConnection)@delegate).getStatementWithKey(arg0), this, proxyCache, methodObject27620));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::java.sql.PreparedStatement)postForAll(methodObject27620, onErrorForAll(methodObject27620, x));
			}
		}

		public virtual global::oracle.sql.TIMESTAMPTZ createTIMESTAMPTZ(global::java.sql.Time arg0)
		{
			try
			{
				preForAll(methodObject27682, this, new object[] { arg0 });
				return (global::oracle.sql.TIMESTAMPTZ)postForAll(methodObject27682, ((global::oracle.jdbc.OracleConnection)@delegate).createTIMESTAMPTZ(arg0));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::oracle.sql.TIMESTAMPTZ)postForAll(methodObject27682, onErrorForAll(methodObject27682, x));
			}
		}

		public virtual int getTransactionIsolation()
		{
			try
			{
				preForAll(methodObject27741, this, zeroLengthObjectArray);
				// The isolation level is boxed as java.lang.Integer for postForAll, and intValue
				// unboxes whatever comes back.
				return ((global::java.lang.Integer)postForAll(methodObject27741, global::java.lang.Integer.valueOf(((global::java.sql.Connection)@delegate).getTransactionIsolation()))).intValue();
			}
			catch (global::java.sql.SQLException x)
			{
				// On error the value from onErrorForAll must be a java.lang.Integer for the cast
				// and intValue to succeed.
				return ((global::java.lang.Integer)postForAll(methodObject27741, onErrorForAll(methodObject27741, x))).intValue();
			}
		}

		public virtual void unregisterDatabaseChangeNotification(long arg0, string arg1)
		{
			try
			{
				// The long id is boxed as java.lang.Long and sits in the argument array next to
				// the string, in call order.
				preForAll(methodObject27653, this, new object[] { global::java.lang.Long.valueOf(arg0), arg1 });
				((global::oracle.jdbc.OracleConnection)@delegate).unregisterDatabaseChangeNotification(arg0, arg1);
				postForAll(methodObject27653);
				return;
			}
			catch (global::java.sql.SQLException x)
			{
				onErrorVoidForAll(methodObject27653, x);
				return;
			}
		}

		public virtual global::oracle.sql.DATE createDATE(global::java.sql.Timestamp arg0)
		{
			try
			{
				preForAll(methodObject27658, this, new object[] { arg0 });
				return (global::oracle.sql.DATE)postForAll(methodObject27658, ((global::oracle.jdbc.OracleConnection)@delegate).createDATE(arg0));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::oracle.sql.DATE)postForAll(methodObject27658, onErrorForAll(methodObject27658, x));
			}
		}

		public virtual bool isLogicalConnection()
		{
			preForAll(methodObject27633, this, zeroLengthObjectArray);
			// No try/catch: any exception bypasses the error hooks and skips postForAll.
			return ((global::java.lang.Boolean)postForAll(methodObject27633, global::java.lang.Boolean.valueOf(((global::oracle.jdbc.OracleConnection)@delegate).isLogicalConnection()))).booleanValue();
		}

		public virtual byte[] getFDO(bool arg0)
		{
			try
			{
				preForAll(methodObject27488, this, new object[] { global::java.lang.Boolean.valueOf(arg0) });
				// The byte array is cast back from postForAll's object result; no proxying is
				// applied to it.
				return ((byte[])postForAll(methodObject27488, @delegate.getFDO(arg0)));
			}
			catch (global::java.sql.SQLException x)
			{
				return ((byte[])postForAll(methodObject27488, onErrorForAll(methodObject27488, x)));
			}
		}

		public virtual void getForm(global::oracle.jdbc.oracore.OracleTypeADT arg0, global::oracle.jdbc.oracore.OracleTypeCLOB arg1, int arg2)
		{
			try
			{
				// All three arguments, the int boxed, are recorded for preForAll before the
				// delegate fills in the form.
				preForAll(methodObject27507, this, new object[] { arg0, arg1, global::java.lang.Integer.valueOf(arg2) });
				@delegate.getForm(arg0, arg1, arg2);
				postForAll(methodObject27507);
				return;
			}
			catch (global::java.sql.SQLException x)
			{
				onErrorVoidForAll(methodObject27507, x);
				return;
			}
		}

		public virtual void setIncludeSynonyms(bool arg0)
		{
			// Like setDefaultFixedString, this setter has no catch, so a failure leaves postForAll
			// uncalled.
			preForAll(methodObject27607, this, new object[] { global::java.lang.Boolean.valueOf(arg0) });
			((global::oracle.jdbc.OracleConnection)@delegate).setIncludeSynonyms(arg0);
			postForAll(methodObject27607);
		}

		public override global::java.sql.SQLXML createSQLXML()
		{
			try
			{
				preForAll(methodObject27719, this, zeroLengthObjectArray);
				// The new SQLXML is passed to proxyFactory.proxyForCreateCache with proxyCache
				// before postForAll.
				return (global::java.sql.SQLXML)postForAll(methodObject27719, proxyFactory.proxyForCreateCache((object)((global::java.sql.Connection)@delegate).createSQLXML(), this, proxyCache, methodObject27719));
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::java.sql.SQLXML)postForAll(methodObject27719, onErrorForAll(methodObject27719, x));
			}
		}

		public virtual void setStartTime(long arg0)
		{
			try
			{
				preForAll(methodObject27519, this, new object[] { global::java.lang.Long.valueOf(arg0) });
				// The start time is boxed as java.lang.Long for the hook, then passed raw to the
				// delegate.
				@delegate.setStartTime(arg0);
				postForAll(methodObject27519);
				return;
			}
			catch (global::java.sql.SQLException x)
			{
				onErrorVoidForAll(methodObject27519, x);
				return;
			}
		}

		public virtual void unregisterDatabaseChangeNotification(global::oracle.jdbc.dcn.DatabaseChangeRegistration arg0)
		{
			try
			{
				// The registration object is passed to the delegate as given; unlike createARRAY,
				// no _Proxy_ unwrapping is done.
				preForAll(methodObject27650, this, new object[] { arg0 });
				((global::oracle.jdbc.OracleConnection)@delegate).unregisterDatabaseChangeNotification(arg0);
				postForAll(methodObject27650);
				return;
			}
			catch (global::java.sql.SQLException x)
			{
				onErrorVoidForAll(methodObject27650, x);
				return;
			}
		}

		public virtual string getEncryptionAlgorithmName()
		{
			try
			{
				preForAll(methodObject27698, this, zeroLengthObjectArray);
				// The string result is returned after postForAll without wrapping.
				return (string)postForAll(methodObject27698, ((global::oracle.jdbc.OracleConnection)@delegate).getEncryptionAlgorithmName());
			}
			catch (global::java.sql.SQLException x)
			{
				return (string)postForAll(methodObject27698, onErrorForAll(methodObject27698, x));
			}
		}

		public virtual global::oracle.sql.TypeDescriptor[] getAllTypeDescriptorsInCurrentSchema()
		{
			try
			{
				preForAll(methodObject27694, this, zeroLengthObjectArray);
				// The descriptor array from the delegate is returned as postForAll gives it back;
				// its elements are not passed to proxyFactory.
				return (global::oracle.sql.TypeDescriptor[])postForAll(methodObject27694, ((global::oracle.jdbc.OracleConnection)@delegate).getAllTypeDescriptorsInCurrentSchema());
			}
			catch (global::java.sql.SQLException x)
			{
				return (global::oracle.sql.TypeDescriptor[])postForAll(methodObject27694, onErrorForAll(methodObject27694, x));
			}
		}
	}
}
