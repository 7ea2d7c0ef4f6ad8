/*
 * Builds the reflected Method objects that the proxy methods pass to their pre, post and error
 * hooks, once per type, when the static constructor runs. It first initializes
 * NonTxnReplayableConnection and creates the shared empty argument array. It then looks up each
 * method by name and parameter classes on the interface that declares it: java.sql.Connection,
 * java.sql.Wrapper, oracle.jdbc.OracleConnection or oracle.jdbc.internal.OracleConnection.
 * Overloads are told apart only by their parameter arrays. A failed lookup ends the constructor
 * with a java.lang.RuntimeException.
 */
using System;

namespace oracle.jdbc.proxy
{
	public partial class ProxyConnection : global::oracle.jdbc.replay.driver.NonTxnReplayableConnection, global::oracle.jdbc.@internal.OracleConnection
	{
		/// <summary>
		/// A static constructor runs once, before the first instance or static member of
		/// ProxyConnection is used. So every methodObject field is assigned before any proxy method
		/// can read it, provided no lookup throws.
		/// </summary>
		static ProxyConnection()
		{
			// The base type is initialized first, so its static state is ready before any field
			// here is set. If its initialization throws, this constructor stops before any lookup.
			global::oracle.jdbc.replay.driver.NonTxnReplayableConnection.InitializeClass();
			// One shared empty array serves as the argument list for every no-argument hook call
			// shown, such as getCharBufferCacheStatistics and rollback. With length zero there is
			// nothing a hook could write into it.
			zeroLengthObjectArray = new object[0];
			// All lookups sit in one try block, so the first failure stops every later assignment,
			// and the remaining fields stay null.
			try
			{
				// getDeclaredMethod finds only methods declared directly on the class object it is
				// called on, so each lookup names the interface that declares the method.
				// GetCallerId() supplies the caller identity that IKVM's getDeclaredMethod takes
				// as its last argument. A boolean parameter is given as java.lang.Boolean.TYPE,
				// the primitive class; ClassLiteral<java.lang.Boolean> would describe the boxed
				// type and match no setExplicitCachingEnabled(boolean).
				methodObject27616 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setExplicitCachingEnabled", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// dequeue is overloaded on its third parameter: this entry takes a String there,
				// and the later dequeue lookup takes byte[]. ClassLiteral<T>.Value yields the
				// java.lang.Class object for a type, here AQDequeueOptions.
				methodObject27647 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("dequeue", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.aq.AQDequeueOptions>.Value, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// An empty Class array selects the no-argument method. This lookup is on the
				// internal OracleConnection interface, not the public one, because
				// getDeclaredMethod does not search other interfaces.
				methodObject27533 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getConnectionCacheCallbackObj", new global::java.lang.Class[0], GetCallerId());
				// An int parameter is given as java.lang.Integer.TYPE.
				// getDatabaseChangeRegistration(int) sits beside
				// registerDatabaseChangeNotification(Properties), looked up further down.
				methodObject27649 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getDatabaseChangeRegistration", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// Nested types such as OracleConnection.DatabaseShutdownMode are named through
				// their nesting. The parameter class must match the declaration exactly; a
				// supertype would not find the method.
				methodObject27562 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("shutdown", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection.DatabaseShutdownMode>.Value }, GetCallerId());
				// prepareStatement is looked up in six forms, each stored in its own field and
				// told apart only by parameters: (String), (String,int), (String,int,int),
				// (String,int,int,int), (String,int[]) and (String,String[]).
				methodObject27729 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareStatement", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE }, GetCallerId());
				// close is looked up three times: this (int) form and a (Properties) form on
				// oracle.jdbc.OracleConnection, and the no-argument form on java.sql.Connection,
				// because a lookup on one interface does not find the other's.
				methodObject27567 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("close", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// createDATE has seven lookups, distinguished by parameters: (Date), (Time),
				// (Timestamp), (Date,Calendar), (Time,Calendar), (Timestamp,Calendar) and
				// (String). This one is the Timestamp-with-Calendar form.
				methodObject27661 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Timestamp>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				// ClassLiteral<byte[]> gives the Java byte-array class. setFDO takes it and is
				// declared on the internal interface, as its reader getFDO(boolean) is.
				methodObject27487 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("setFDO", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<byte[]>.Value }, GetCallerId());
				// createClob on the internal interface has a (byte[]) and a (byte[], short) form,
				// with the short given as java.lang.Short.TYPE. The no-argument createClob is
				// looked up separately on java.sql.Connection.
				methodObject27465 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("createClob", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<byte[]>.Value, java.lang.Short.TYPE }, GetCallerId());
				// createNUMBER has ten lookups: one for each of boolean, byte, short, int, long,
				// float and double, plus BigDecimal, BigInteger and (String, int). Each primitive
				// form must use the matching TYPE constant, or the wrong overload or none is
				// found.
				methodObject27668 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// createTIMESTAMP has five forms: java.sql.Date here, then oracle.sql.DATE, Time,
				// Timestamp and String. java.sql.Date and oracle.sql.DATE are different classes,
				// so (Date) and (DATE) are separate overloads.
				methodObject27675 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMP", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Date>.Value }, GetCallerId());
				// A java.lang.Object parameter is given as ClassLiteral<java.lang.Object>, and the
				// lookup matches only a method declared with exactly Object there.
				// createOracleArray, further down, has the same (String, Object) shape.
				methodObject27575 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createARRAY", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value }, GetCallerId());
				// setSavepoint on java.sql.Connection has a no-argument form here and a (String)
				// form later. oracleSetSavepoint on the public interface is also looked up in both
				// forms.
				methodObject27711 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setSavepoint", new global::java.lang.Class[0], GetCallerId());
				// setDefaultFixedString(boolean) and its reader getDefaultFixedString() are both
				// on the internal interface.
				methodObject27483 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("setDefaultFixedString", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27586 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getAutoClose", new global::java.lang.Class[0], GetCallerId());
				// setReadOnly is declared on java.sql.Connection, as isReadOnly is; the latter
				// backs the proxy isReadOnly.
				methodObject27705 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setReadOnly", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// Each of the five createTIMESTAMPLTZ lookups takes a Calendar as its second
				// parameter; the first parameter is Date here, then DATE, Time, String or
				// Timestamp.
				methodObject27689 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPLTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Date>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				// cleanupAndClose(boolean) and closeInternal(boolean) are both on the internal
				// interface and take a primitive boolean, so both use Boolean.TYPE.
				methodObject27532 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("cleanupAndClose", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27659 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Date>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				// unwrap appears twice: this no-argument form declared on
				// oracle.jdbc.OracleConnection, and unwrap(Class) on java.sql.Wrapper. They are
				// separate Method objects because they are declared on different interfaces.
				methodObject27577 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("unwrap", new global::java.lang.Class[0], GetCallerId());
				// getStatementWithKey(String) and getCallWithKey(String) fetch by key, while
				// prepareStatementWithKey and prepareCallWithKey are separate lookups with the
				// same single String parameter.
				methodObject27620 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getStatementWithKey", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// createTIMESTAMPTZ has nine lookups: Date, Time, Timestamp and String, each alone
				// and with a Calendar, plus oracle.sql.DATE alone. Only the two Timestamp forms,
				// methodObject27684 and methodObject27685, are used by the proxy methods shown.
				methodObject27682 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Time>.Value }, GetCallerId());
				// getTransactionIsolation and setTransactionIsolation(int) are both declared on
				// java.sql.Connection.
				methodObject27741 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getTransactionIsolation", new global::java.lang.Class[0], GetCallerId());
				// unregisterDatabaseChangeNotification has four lookups: (long,String) here,
				// (DatabaseChangeRegistration), (int) and (int,String,int). The long uses
				// java.lang.Long.TYPE; giving Integer.TYPE here would select nothing.
				methodObject27653 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("unregisterDatabaseChangeNotification", new global::java.lang.Class[] { java.lang.Long.TYPE, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// This single-parameter Timestamp form is distinct from the
				// Timestamp-with-Calendar createDATE looked up earlier.
				methodObject27658 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Timestamp>.Value }, GetCallerId());
				methodObject27633 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("isLogicalConnection", new global::java.lang.Class[0], GetCallerId());
				// getFDO takes a primitive boolean, so its Class array holds Boolean.TYPE even
				// though the method is a getter.
				methodObject27488 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getFDO", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// getForm takes two type classes from oracle.jdbc.oracore and an int. All three
				// must match in order, because getDeclaredMethod compares the parameter list
				// position by position.
				methodObject27507 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getForm", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.oracore.OracleTypeADT>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.oracore.OracleTypeCLOB>.Value, java.lang.Integer.TYPE }, GetCallerId());
				// setIncludeSynonyms is the writer for getIncludeSynonyms, which the proxy reaches
				// through the OracleConnection cast.
				methodObject27607 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setIncludeSynonyms", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// createSQLXML is one of the no-argument factory lookups on java.sql.Connection,
				// alongside createNClob, createBlob and createClob.
				methodObject27719 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createSQLXML", new global::java.lang.Class[0], GetCallerId());
				// setStartTime takes a primitive long; getStartTime is looked up without
				// parameters on the same internal interface.
				methodObject27519 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("setStartTime", new global::java.lang.Class[] { java.lang.Long.TYPE }, GetCallerId());
				// This overload takes a DatabaseChangeRegistration object rather than numeric
				// identifiers.
				methodObject27650 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("unregisterDatabaseChangeNotification", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.dcn.DatabaseChangeRegistration>.Value }, GetCallerId());
				methodObject27698 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getEncryptionAlgorithmName", new global::java.lang.Class[0], GetCallerId());
				methodObject27694 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getAllTypeDescriptorsInCurrentSchema", new global::java.lang.Class[0], GetCallerId());
				methodObject27554 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getTimezoneVersionNumber", new global::java.lang.Class[0], GetCallerId());
				// Array parameters such as KeywordValueLong[] are given as ClassLiteral of the
				// array type. executeLightweightSessionPiggyback takes four parameters, while
				// executeLightweightSessionRoundtrip, looked up later, takes six.
				methodObject27547 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("executeLightweightSessionPiggyback", new global::java.lang.Class[] { java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<byte[]>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.KeywordValueLong[]>.Value, java.lang.Integer.TYPE }, GetCallerId());
				// This is the oracle.sql.DATE form among the createTIMESTAMPLTZ lookups.
				methodObject27693 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPLTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.sql.DATE>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				// setStatementCacheSize(int) pairs with getStatementCacheSize(). setStmtCacheSize
				// is a separate name with (int) and (int, boolean) forms, and getStmtCacheSize is
				// its own field as well.
				methodObject27612 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setStatementCacheSize", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27632 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getSessionTimeZoneOffset", new global::java.lang.Class[0], GetCallerId());
				// getClientInfo on java.sql.Connection has this no-argument form and a (String)
				// form. setClientInfo likewise has (Properties) and (String,String) forms.
				methodObject27740 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getClientInfo", new global::java.lang.Class[0], GetCallerId());
				methodObject27473 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getStructAttrNCsId", new global::java.lang.Class[0], GetCallerId());
				methodObject27493 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("removeAllDescriptor", new global::java.lang.Class[0], GetCallerId());
				methodObject27599 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getUsingXAFlag", new global::java.lang.Class[0], GetCallerId());
				// setPlsqlWarnings takes a single String.
				methodObject27643 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setPlsqlWarnings", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27580 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("physicalConnectionWithin", new global::java.lang.Class[0], GetCallerId());
				// java.sql.Wrapper is a separate interface in the class's list, so unwrap(Class)
				// and isWrapperFor(Class) are looked up there and not on Connection. A
				// java.lang.Class parameter is given as ClassLiteral<java.lang.Class>.
				methodObject27750 = ikvm.@internal.ClassLiteral<global::java.sql.Wrapper>.Value.getDeclaredMethod("unwrap", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.Class>.Value }, GetCallerId());
				methodObject27550 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("setUsable", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// getWrapper is on the internal interface, while setWrapper is declared on the
				// public one and takes a public OracleConnection.
				methodObject27485 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getWrapper", new global::java.lang.Class[0], GetCallerId());
				// The Map parameter is the java.util.Map interface class. Type arguments are not
				// part of the lookup, since Java reflection sees erased parameter types.
				methodObject27472 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getClassForType", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.util.Map>.Value }, GetCallerId());
				methodObject27733 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("clearWarnings", new global::java.lang.Class[0], GetCallerId());
				methodObject27515 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getMaxNCharbyteSize", new global::java.lang.Class[0], GetCallerId());
				// prepareStatementWithKey and prepareCallWithKey each take one String and are
				// separate from the keyed getters looked up earlier.
				methodObject27626 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("prepareStatementWithKey", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// This is the (String,int,int) prepareStatement overload.
				methodObject27727 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareStatement", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27495 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("descriptorCacheKeys", new global::java.lang.Class[0], GetCallerId());
				// registerDatabaseChangeNotification takes a Properties object.
				methodObject27648 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("registerDatabaseChangeNotification", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.Properties>.Value }, GetCallerId());
				// prepareCall has three forms: (String), (String,int,int) and
				// (String,int,int,int). This is the middle one.
				methodObject27724 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareCall", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27652 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("unregisterDatabaseChangeNotification", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// createStatement has three forms: (), (int,int) and (int,int,int). Only the last
				// backs the proxy createStatement shown.
				methodObject27720 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createStatement", new global::java.lang.Class[0], GetCallerId());
				// setJavaObjectTypeMap(Map) and getJavaObjectTypeMap() are a pair on the internal
				// interface, as setTypeMap and getTypeMap are.
				methodObject27478 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("setJavaObjectTypeMap", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.Map>.Value }, GetCallerId());
				methodObject27732 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getMetaData", new global::java.lang.Class[0], GetCallerId());
				methodObject27543 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("isV8Compatible", new global::java.lang.Class[0], GetCallerId());
				methodObject27736 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("isClosed", new global::java.lang.Class[0], GetCallerId());
				// getLogicalConnection takes an OraclePooledConnection and a primitive boolean, so
				// the two entries use ClassLiteral and TYPE respectively.
				methodObject27524 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getLogicalConnection", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.pool.OraclePooledConnection>.Value, java.lang.Boolean.TYPE }, GetCallerId());
				// getDescriptor(byte[]) on the internal interface is distinct from
				// getDescriptor(String) on the public one, which backs the proxy getDescriptor.
				methodObject27461 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getDescriptor", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<byte[]>.Value }, GetCallerId());
				// This is the Time-with-Calendar createTIMESTAMPLTZ overload.
				methodObject27690 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPLTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Time>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				// pingDatabase is looked up both with an int parameter here and without parameters
				// later.
				methodObject27582 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("pingDatabase", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// ClassLiteral<string[]> yields the Java String array class, since .NET string is
				// java.lang.String under IKVM. The short uses Short.TYPE.
				methodObject27606 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setEndToEndMetrics", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<string[]>.Value, java.lang.Short.TYPE }, GetCallerId());
				methodObject27462 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getURL", new global::java.lang.Class[0], GetCallerId());
				// This is the short overload of createNUMBER; byte, int and long forms each have
				// their own field.
				methodObject27667 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Short.TYPE }, GetCallerId());
				methodObject27555 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getTIMEZONETAB", new global::java.lang.Class[0], GetCallerId());
				methodObject27627 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("prepareCallWithKey", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// getHeapAllocSize() and getOCIEnvHeapAllocSize() are separate no-argument lookups
				// on the internal interface.
				methodObject27527 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getHeapAllocSize", new global::java.lang.Class[0], GetCallerId());
				// registerAQNotification takes a String array, a Properties array and a Properties
				// object. unregisterAQNotification takes an AQNotificationRegistration.
				methodObject27644 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("registerAQNotification", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<string[]>.Value, ikvm.@internal.ClassLiteral<global::java.util.Properties[]>.Value, ikvm.@internal.ClassLiteral<global::java.util.Properties>.Value }, GetCallerId());
				methodObject27664 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createINTERVALYM", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// char[] is given as ClassLiteral<char[]>. The four conversion lookups share the
				// shape (array, int, array): javaCharsToNCHARBytes, javaCharsToCHARBytes,
				// CHARBytesToJavaChars and NCHARBytesToJavaChars.
				methodObject27518 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("javaCharsToNCHARBytes", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<char[]>.Value, java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<byte[]>.Value }, GetCallerId());
				// createBINARY_DOUBLE(double) and createBINARY_FLOAT(float) are separate names,
				// each with one primitive parameter.
				methodObject27654 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createBINARY_DOUBLE", new global::java.lang.Class[] { java.lang.Double.TYPE }, GetCallerId());
				methodObject27673 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.math.BigInteger>.Value }, GetCallerId());
				// This is the byte[] form of dequeue; enqueue is looked up last with (String,
				// AQEnqueueOptions, AQMessage).
				methodObject27646 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("dequeue", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.aq.AQDequeueOptions>.Value, ikvm.@internal.ClassLiteral<byte[]>.Value }, GetCallerId());
				methodObject27597 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getStructAttrCsId", new global::java.lang.Class[0], GetCallerId());
				// setConnectionReleasePriority(int) pairs with getConnectionReleasePriority().
				methodObject27641 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setConnectionReleasePriority", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27676 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMP", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.sql.DATE>.Value }, GetCallerId());
				// getRestrictGetTables() pairs with setRestrictGetTables(boolean).
				methodObject27592 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getRestrictGetTables", new global::java.lang.Class[0], GetCallerId());
				methodObject27639 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getUnMatchedConnectionAttributes", new global::java.lang.Class[0], GetCallerId());
				// setUsingXAFlag(boolean) and setXAErrorFlag(boolean) pair with their no-argument
				// getters.
				methodObject27622 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setUsingXAFlag", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27656 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Date>.Value }, GetCallerId());
				// This is the String-named form of setSavepoint on java.sql.Connection.
				methodObject27712 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setSavepoint", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27726 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareStatement", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// toDatum takes a CustomDatum, which is given as its own class; an implementing
				// class would not match.
				methodObject27499 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("toDatum", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.sql.CustomDatum>.Value }, GetCallerId());
				methodObject27615 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getImplicitCachingEnabled", new global::java.lang.Class[0], GetCallerId());
				// purgeExplicitCache and purgeImplicitCache are both no-argument lookups,
				// alongside the explicit and implicit caching-enabled getters and setters.
				methodObject27619 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("purgeExplicitCache", new global::java.lang.Class[0], GetCallerId());
				methodObject27681 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Date>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27674 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27618 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("purgeImplicitCache", new global::java.lang.Class[0], GetCallerId());
				// isDescriptorSharable takes the internal OracleConnection interface itself as its
				// parameter type.
				methodObject27540 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("isDescriptorSharable", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value }, GetCallerId());
				// createClobDBAccess, createBlobDBAccess and createBfileDBAccess are three
				// no-argument lookups on the internal interface.
				methodObject27482 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("createClobDBAccess", new global::java.lang.Class[0], GetCallerId());
				methodObject27692 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPLTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				// classForNameAndSchema takes two Strings.
				methodObject27486 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("classForNameAndSchema", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27669 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Long.TYPE }, GetCallerId());
				// setCreateStatementAsRefCursor(boolean) pairs with
				// getCreateStatementAsRefCursor().
				methodObject27628 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setCreateStatementAsRefCursor", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27564 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getProperties", new global::java.lang.Class[0], GetCallerId());
				methodObject27484 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getDefaultFixedString", new global::java.lang.Class[0], GetCallerId());
				// newArrayDataResultSet has an ARRAY form here and a Datum[] form later; both have
				// the same long, int and Map parameters after it. newArrayLocatorResultSet starts
				// with an ArrayDescriptor and a byte[].
				methodObject27504 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("newArrayDataResultSet", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.sql.ARRAY>.Value, java.lang.Long.TYPE, java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<global::java.util.Map>.Value }, GetCallerId());
				// ClassLiteral<string[][]> yields the Java String[][] class.
				// getTypeDescriptorsFromListInCurrentSchema takes a String[] instead.
				methodObject27696 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getTypeDescriptorsFromList", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<string[][]>.Value }, GetCallerId());
				methodObject27635 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setWrapper", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value }, GetCallerId());
				// getPhysicalConnection is on the internal interface, while
				// physicalConnectionWithin is on the public one.
				methodObject27491 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getPhysicalConnection", new global::java.lang.Class[0], GetCallerId());
				// object[] maps to Java Object[], giving createArrayOf(String, Object[]).
				// createStruct has the same parameter shape.
				methodObject27714 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createArrayOf", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<object[]>.Value }, GetCallerId());
				// registerSQLType has a (String, String) form here and a (String, Class) form
				// later. getSQLType(Object) and getJavaObject(String) are separate lookups.
				methodObject27602 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("registerSQLType", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27593 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getJavaObject", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// numberOfDescriptorCacheEntries, descriptorCacheKeys, removeDescriptor(String)
				// and removeAllDescriptor() are all looked up on the internal interface.
				methodObject27494 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("numberOfDescriptorCacheEntries", new global::java.lang.Class[0], GetCallerId());
				methodObject27629 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getCreateStatementAsRefCursor", new global::java.lang.Class[0], GetCallerId());
				methodObject27621 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getCallWithKey", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// This is the four-parameter prepareStatement, with a String and three ints.
				methodObject27728 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareStatement", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27517 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("javaCharsToCHARBytes", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<char[]>.Value, java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<byte[]>.Value }, GetCallerId());
				methodObject27601 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("registerSQLType", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Class>.Value }, GetCallerId());
				// doXSNamespaceOp has this four-parameter form ending in XSNamespace[][] and a
				// three-parameter form without it. XSOperationCode is a type nested in the
				// internal interface.
				methodObject27548 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("doXSNamespaceOp", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection.XSOperationCode>.Value, ikvm.@internal.ClassLiteral<byte[]>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.XSNamespace[]>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.XSNamespace[][]>.Value }, GetCallerId());
				methodObject27680 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Date>.Value }, GetCallerId());
				methodObject27520 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getStartTime", new global::java.lang.Class[0], GetCallerId());
				// getInstanceProperty takes InstanceProperty, a type nested in the internal
				// interface.
				methodObject27479 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getInstanceProperty", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection.InstanceProperty>.Value }, GetCallerId());
				methodObject27560 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("isLobStreamPosStandardCompliant", new global::java.lang.Class[0], GetCallerId());
				// This six-parameter roundtrip lookup ends with KeywordValueLong[][] and int[],
				// the same trailing pair that createLightweightSession uses.
				methodObject27546 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("executeLightweightSessionRoundtrip", new global::java.lang.Class[] { java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<byte[]>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.KeywordValueLong[]>.Value, java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.KeywordValueLong[][]>.Value, ikvm.@internal.ClassLiteral<int[]>.Value }, GetCallerId());
				methodObject27542 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getXAResource", new global::java.lang.Class[0], GetCallerId());
				// oracleRollback and oracleReleaseSavepoint take OracleSavepoint, while rollback
				// and releaseSavepoint on java.sql.Connection take java.sql.Savepoint. That makes
				// them four separate lookups.
				methodObject27569 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("oracleRollback", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleSavepoint>.Value }, GetCallerId());
				methodObject27743 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("nativeSQL", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// openProxySession takes a primitive int and a Properties object.
				methodObject27585 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("openProxySession", new global::java.lang.Class[] { java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<global::java.util.Properties>.Value }, GetCallerId());
				methodObject27686 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// This is the BigDecimal overload of createNUMBER; the BigInteger form is its own
				// field.
				methodObject27672 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.math.BigDecimal>.Value }, GetCallerId());
				// prepareStatement(String, int[]) and prepareStatement(String, String[]) have the
				// same parameter count and differ only in the array's element class.
				methodObject27730 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareStatement", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<int[]>.Value }, GetCallerId());
				methodObject27687 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27715 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createStruct", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<object[]>.Value }, GetCallerId());
				// startup has a DatabaseStartupMode form here and a (String, int) form later;
				// shutdown takes DatabaseShutdownMode.
				methodObject27625 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("startup", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection.DatabaseStartupMode>.Value }, GetCallerId());
				methodObject27464 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("createClob", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<byte[]>.Value }, GetCallerId());
				// createOracleArray has the same (String, Object) shape as createARRAY but a
				// different name, so it is a separate lookup.
				methodObject27576 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createOracleArray", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value }, GetCallerId());
				methodObject27688 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.sql.DATE>.Value }, GetCallerId());
				// registerConnectionCacheCallback takes a callback, an Object and an int. The
				// internal interface has separate getters for the callback object, private object
				// and flag.
				methodObject27640 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("registerConnectionCacheCallback", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.pool.OracleConnectionCacheCallback>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27613 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getStatementCacheSize", new global::java.lang.Class[0], GetCallerId());
				// This is the (String) form of getClientInfo.
				methodObject27739 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getClientInfo", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27469 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getTypeMap", new global::java.lang.Class[0], GetCallerId());
				// newArrayLocatorResultSet takes five parameters, one more than
				// newArrayDataResultSet.
				methodObject27505 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("newArrayLocatorResultSet", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.sql.ArrayDescriptor>.Value, ikvm.@internal.ClassLiteral<byte[]>.Value, java.lang.Long.TYPE, java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<global::java.util.Map>.Value }, GetCallerId());
				methodObject27474 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getDBAccessProperties", new global::java.lang.Class[0], GetCallerId());
				// cancel and abort are both no-argument lookups on the public OracleConnection
				// interface.
				methodObject27574 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("cancel", new global::java.lang.Class[0], GetCallerId());
				methodObject27670 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Float.TYPE }, GetCallerId());
				methodObject27589 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getEndToEndMetrics", new global::java.lang.Class[0], GetCallerId());
				methodObject27513 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getMaxCharSize", new global::java.lang.Class[0], GetCallerId());
				methodObject27496 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getTdoCState", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// getDefaultTimeZone() pairs with setDefaultTimeZone(TimeZone), which backs the
				// proxy setter.
				methodObject27702 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getDefaultTimeZone", new global::java.lang.Class[0], GetCallerId());
				methodObject27511 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getDriverCharSet", new global::java.lang.Class[0], GetCallerId());
				methodObject27502 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getNCharSet", new global::java.lang.Class[0], GetCallerId());
				// This is the four-parameter prepareCall, with a String and three ints.
				methodObject27725 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareCall", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27557 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getTimestamptzInGmt", new global::java.lang.Class[0], GetCallerId());
				// archive takes two ints and a String.
				methodObject27584 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("archive", new global::java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27677 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMP", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Time>.Value }, GetCallerId());
				// oracleReleaseSavepoint takes the OracleSavepoint type that the proxy's
				// oracleSetSavepoint returns.
				methodObject27572 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("oracleReleaseSavepoint", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleSavepoint>.Value }, GetCallerId());
				methodObject27595 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getSQLType", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value }, GetCallerId());
				methodObject27561 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("isConnectionSocketKeepAlive", new global::java.lang.Class[0], GetCallerId());
				methodObject27663 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createINTERVALDS", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// This is the two-int createStatement overload.
				methodObject27721 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createStatement", new global::java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27594 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getRemarksReporting", new global::java.lang.Class[0], GetCallerId());
				// This is the no-argument pingDatabase.
				methodObject27581 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("pingDatabase", new global::java.lang.Class[0], GetCallerId());
				methodObject27691 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPLTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Timestamp>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27642 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getConnectionReleasePriority", new global::java.lang.Class[0], GetCallerId());
				// This is the String overload of createDATE.
				methodObject27662 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27600 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getXAErrorFlag", new global::java.lang.Class[0], GetCallerId());
				// This is the (String, int) form of startup.
				methodObject27624 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("startup", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27604 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setDefaultExecuteBatch", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// registerTAFCallback takes an OracleOCIFailover and an Object.
				methodObject27634 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("registerTAFCallback", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleOCIFailover>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value }, GetCallerId());
				methodObject27471 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getDefaultSchemaNameForNamedTypes", new global::java.lang.Class[0], GetCallerId());
				methodObject27526 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getTxnMode", new global::java.lang.Class[0], GetCallerId());
				// getUserName is looked up on the public interface; getURL is a separate lookup on
				// the internal one.
				methodObject27579 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getUserName", new global::java.lang.Class[0], GetCallerId());
				methodObject27538 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("createBlobWithUnpickledBytes", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<byte[]>.Value }, GetCallerId());
				methodObject27603 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setAutoClose", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// createNClob is a no-argument factory on java.sql.Connection.
				methodObject27718 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createNClob", new global::java.lang.Class[0], GetCallerId());
				methodObject27660 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Time>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				// isProxySession, isLogicalConnection and isUsable are no-argument lookups on the
				// public interface; setUsable(boolean) is on the internal one.
				methodObject27636 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("isProxySession", new global::java.lang.Class[0], GetCallerId());
				methodObject27665 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// setTransactionIsolation takes a primitive int.
				methodObject27749 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setTransactionIsolation", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27737 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getAutoCommit", new global::java.lang.Class[0], GetCallerId());
				// addXSEventListener has a one-parameter form here and a form with an added
				// Executor. removeXSEventListener takes the listener alone.
				methodObject27551 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("addXSEventListener", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.XSEventListener>.Value }, GetCallerId());
				methodObject27501 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getJdbcCsId", new global::java.lang.Class[0], GetCallerId());
				// getHoldability and setHoldability(int) are both declared on java.sql.Connection.
				methodObject27734 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getHoldability", new global::java.lang.Class[0], GetCallerId());
				methodObject27713 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("releaseSavepoint", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Savepoint>.Value }, GetCallerId());
				// closeInternal(boolean) is separate from cleanupAndClose(boolean) despite the
				// same parameter list, because their names differ.
				methodObject27531 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("closeInternal", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27529 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("setAbandonedTimeoutEnabled", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// getDeclaredMethod compares names exactly, including case, so
				// CHARBytesToJavaChars must match the declaration as written.
				methodObject27508 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("CHARBytesToJavaChars", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<byte[]>.Value, java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<char[]>.Value }, GetCallerId());
				// Backs the proxy setApplicationContext. The three String classes must match the
				// three-string signature that method forwards; clearAllApplicationContext(String)
				// is a separate field.
				methodObject27703 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setApplicationContext", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// Backs the proxy getCharBufferCacheStatistics, on the internal interface.
				// getByteBufferCacheStatistics is looked up separately.
				methodObject27498 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getCharBufferCacheStatistics", new global::java.lang.Class[0], GetCallerId());
				// This no-argument rollback on java.sql.Connection backs the proxy rollback;
				// rollback(Savepoint) is its own field.
				methodObject27709 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("rollback", new global::java.lang.Class[0], GetCallerId());
				// putDescriptor(String, Object) on the public interface backs the proxy
				// putDescriptor. The (byte[], Object) form lives on the internal interface and has
				// its own field.
				methodObject27583 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("putDescriptor", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value }, GetCallerId());
				// Backs the proxy newStructMetaData, whose result goes through proxyForCache.
				methodObject27506 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("newStructMetaData", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.sql.StructDescriptor>.Value }, GetCallerId());
				// createClobWithUnpickledBytes and createBlobWithUnpickledBytes take one byte[]
				// each.
				methodObject27537 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("createClobWithUnpickledBytes", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<byte[]>.Value }, GetCallerId());
				// Backs the proxy isDataInLocatorEnabled, which boxes its boolean for postForAll.
				methodObject27559 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("isDataInLocatorEnabled", new global::java.lang.Class[0], GetCallerId());
				// getIncludeSynonyms is declared on the public oracle.jdbc.OracleConnection, which
				// is why the proxy casts the delegate to OracleConnection before calling it.
				methodObject27591 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getIncludeSynonyms", new global::java.lang.Class[0], GetCallerId());
				// Backs the proxy getOCIEnvHeapAllocSize, which boxes its int for postForAll.
				methodObject27528 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getOCIEnvHeapAllocSize", new global::java.lang.Class[0], GetCallerId());
				// getDefaultExecuteBatch on the public interface backs the proxy getter;
				// setDefaultExecuteBatch(int) is its own field.
				methodObject27587 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getDefaultExecuteBatch", new global::java.lang.Class[0], GetCallerId());
				// Backs the proxy setDefaultTimeZone, with a java.util.TimeZone parameter.
				methodObject27701 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setDefaultTimeZone", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.TimeZone>.Value }, GetCallerId());
				// Backs the proxy createBlobDBAccess.
				methodObject27481 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("createBlobDBAccess", new global::java.lang.Class[0], GetCallerId());
				// The Timestamp-with-Calendar createTIMESTAMPTZ backs the proxy's two-argument
				// form.
				methodObject27685 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Timestamp>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				// Backs the proxy getServerSessionInfo, which returns java.util.Properties.
				methodObject27536 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getServerSessionInfo", new global::java.lang.Class[0], GetCallerId());
				// The int parameter is given as Integer.TYPE, while int[] uses
				// ClassLiteral<int[]>. The proxy createLightweightSession likewise boxes only the
				// plain int into its argument array.
				methodObject27545 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("createLightweightSession", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.KeywordValueLong[]>.Value, java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.KeywordValueLong[][]>.Value, ikvm.@internal.ClassLiteral<int[]>.Value }, GetCallerId());
				methodObject27530 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getHeartbeatNoChangeCount", new global::java.lang.Class[0], GetCallerId());
				// Backs the proxy isReadOnly, declared on java.sql.Connection.
				methodObject27707 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("isReadOnly", new global::java.lang.Class[0], GetCallerId());
				// getDefaultRowPrefetch backs the proxy getter; setDefaultRowPrefetch(int) is its
				// own field.
				methodObject27588 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getDefaultRowPrefetch", new global::java.lang.Class[0], GetCallerId());
				// The three-int createStatement backs the proxy override, which wraps its result
				// with proxyForCreateCache.
				methodObject27722 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createStatement", new global::java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE }, GetCallerId());
				// Backs the proxy setImplicitCachingEnabled; getImplicitCachingEnabled is
				// separate.
				methodObject27614 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setImplicitCachingEnabled", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// createTIMESTAMP(String) backs the proxy's String form.
				methodObject27679 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMP", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// getDescriptor(String) on the public interface backs the proxy getDescriptor.
				methodObject27563 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getDescriptor", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// prepareCall(String) backs the proxy prepareCall.
				methodObject27723 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareCall", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// The single-Timestamp createTIMESTAMPTZ backs the proxy's one-argument form.
				methodObject27684 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Timestamp>.Value }, GetCallerId());
				// oracleSetSavepoint(String) backs the proxy override that enters through
				// preForTxnControl.
				methodObject27571 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("oracleSetSavepoint", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// getDataIntegrityAlgorithmName, getEncryptionAlgorithmName and
				// getAuthenticationAdaptorName are no-argument lookups on the public interface.
				methodObject27697 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getDataIntegrityAlgorithmName", new global::java.lang.Class[0], GetCallerId());
				methodObject27512 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getC2SNlsRatio", new global::java.lang.Class[0], GetCallerId());
				// isWrapperFor(Class) is on java.sql.Wrapper, the same interface as unwrap(Class).
				methodObject27751 = ikvm.@internal.ClassLiteral<global::java.sql.Wrapper>.Value.getDeclaredMethod("isWrapperFor", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.Class>.Value }, GetCallerId());
				methodObject27748 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setHoldability", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27731 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareStatement", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<string[]>.Value }, GetCallerId());
				// setTxnMode(int) pairs with getTxnMode().
				methodObject27525 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("setTxnMode", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// This is the Datum[] form of newArrayDataResultSet.
				methodObject27503 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("newArrayDataResultSet", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.sql.Datum[]>.Value, java.lang.Long.TYPE, java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<global::java.util.Map>.Value }, GetCallerId());
				// getEndToEndECIDSequenceNumber is a no-argument lookup next to
				// getEndToEndMetrics.
				methodObject27590 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getEndToEndECIDSequenceNumber", new global::java.lang.Class[0], GetCallerId());
				methodObject27480 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("createBfileDBAccess", new global::java.lang.Class[0], GetCallerId());
				methodObject27596 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getStmtCacheSize", new global::java.lang.Class[0], GetCallerId());
				methodObject27608 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setRemarksReporting", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27695 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getTypeDescriptorsFromListInCurrentSchema", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<string[]>.Value }, GetCallerId());
				// This no-argument commit is on java.sql.Connection, while commit(EnumSet) is on
				// the public OracleConnection interface.
				methodObject27708 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("commit", new global::java.lang.Class[0], GetCallerId());
				methodObject27735 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getWarnings", new global::java.lang.Class[0], GetCallerId());
				// removeDescriptor(String) and removeAllDescriptor() are both on the internal
				// interface.
				methodObject27492 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("removeDescriptor", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// createBlob(byte[]) on the internal interface is separate from the no-argument
				// createBlob on java.sql.Connection.
				methodObject27463 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("createBlob", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<byte[]>.Value }, GetCallerId());
				methodObject27477 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getJavaObjectTypeMap", new global::java.lang.Class[0], GetCallerId());
				methodObject27558 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getUse1900AsYearForTime", new global::java.lang.Class[0], GetCallerId());
				// setTypeMap(Map) pairs with getTypeMap() on the internal interface.
				methodObject27470 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("setTypeMap", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.Map>.Value }, GetCallerId());
				methodObject27609 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setRestrictGetTables", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27578 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("_getPC", new global::java.lang.Class[0], GetCallerId());
				// clearAllApplicationContext takes one String, unlike the three-string
				// setApplicationContext.
				methodObject27704 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("clearAllApplicationContext", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// setCatalog(String) and getCatalog() are both declared on java.sql.Connection.
				methodObject27745 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setCatalog", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27683 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Time>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				// This no-argument close is declared on java.sql.Connection, distinct from the two
				// close overloads on the public OracleConnection interface.
				methodObject27706 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("close", new global::java.lang.Class[0], GetCallerId());
				methodObject27657 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Time>.Value }, GetCallerId());
				methodObject27556 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getDatabaseTimeZone", new global::java.lang.Class[0], GetCallerId());
				// rollback(Savepoint) takes java.sql.Savepoint, not OracleSavepoint.
				methodObject27710 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("rollback", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Savepoint>.Value }, GetCallerId());
				methodObject27717 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createClob", new global::java.lang.Class[0], GetCallerId());
				methodObject27573 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("abort", new global::java.lang.Class[0], GetCallerId());
				methodObject27534 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getConnectionCacheCallbackPrivObj", new global::java.lang.Class[0], GetCallerId());
				methodObject27699 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getAuthenticationAdaptorName", new global::java.lang.Class[0], GetCallerId());
				methodObject27489 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getBigEndian", new global::java.lang.Class[0], GetCallerId());
				methodObject27655 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createBINARY_FLOAT", new global::java.lang.Class[] { java.lang.Float.TYPE }, GetCallerId());
				// This is the (int, boolean) form of setStmtCacheSize; the (int) form is looked up
				// a few lines later.
				methodObject27611 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setStmtCacheSize", new global::java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27747 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setClientInfo", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.Properties>.Value }, GetCallerId());
				methodObject27638 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getConnectionAttributes", new global::java.lang.Class[0], GetCallerId());
				// isCharSetMultibyte takes a primitive short, given as Short.TYPE.
				methodObject27516 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("isCharSetMultibyte", new global::java.lang.Class[] { java.lang.Short.TYPE }, GetCallerId());
				methodObject27610 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setStmtCacheSize", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// putDescriptor(byte[], Object) on the internal interface is separate from the
				// String-keyed form used by the proxy.
				methodObject27490 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("putDescriptor", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<byte[]>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value }, GetCallerId());
				methodObject27738 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getCatalog", new global::java.lang.Class[0], GetCallerId());
				methodObject27466 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getTransactionState", new global::java.lang.Class[0], GetCallerId());
				methodObject27468 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getDatabaseProductVersion", new global::java.lang.Class[0], GetCallerId());
				methodObject27553 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("removeXSEventListener", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.XSEventListener>.Value }, GetCallerId());
				// applyConnectionAttributes(Properties) pairs with getConnectionAttributes() and
				// getUnMatchedConnectionAttributes().
				methodObject27637 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("applyConnectionAttributes", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.Properties>.Value }, GetCallerId());
				methodObject27671 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Double.TYPE }, GetCallerId());
				methodObject27605 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setDefaultRowPrefetch", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27617 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getExplicitCachingEnabled", new global::java.lang.Class[0], GetCallerId());
				// EnumSet is given as the raw class, because Java reflection sees parameter types
				// after erasure.
				methodObject27568 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("commit", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.EnumSet>.Value }, GetCallerId());
				methodObject27598 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getCurrentSchema", new global::java.lang.Class[0], GetCallerId());
				methodObject27522 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getPropertyForPooledConnection", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.pool.OraclePooledConnection>.Value }, GetCallerId());
				// This close takes a Properties object and is declared on the public interface.
				methodObject27566 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("close", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.Properties>.Value }, GetCallerId());
				// This is the no-argument oracleSetSavepoint; the String form backs the proxy
				// method.
				methodObject27570 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("oracleSetSavepoint", new global::java.lang.Class[0], GetCallerId());
				// This three-parameter unregisterDatabaseChangeNotification takes an int, a String
				// and an int.
				methodObject27651 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("unregisterDatabaseChangeNotification", new global::java.lang.Class[] { java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27500 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getDbCsId", new global::java.lang.Class[0], GetCallerId());
				methodObject27509 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("NCHARBytesToJavaChars", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<byte[]>.Value, java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<char[]>.Value }, GetCallerId());
				methodObject27521 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("isStatementCacheInitialized", new global::java.lang.Class[0], GetCallerId());
				methodObject27544 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getMapDateToTimestamp", new global::java.lang.Class[0], GetCallerId());
				methodObject27716 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createBlob", new global::java.lang.Class[0], GetCallerId());
				methodObject27514 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getMaxCharbyteSize", new global::java.lang.Class[0], GetCallerId());
				methodObject27549 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("doXSNamespaceOp", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection.XSOperationCode>.Value, ikvm.@internal.ClassLiteral<byte[]>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.XSNamespace[]>.Value }, GetCallerId());
				methodObject27476 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getVersionNumber", new global::java.lang.Class[0], GetCallerId());
				methodObject27497 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getByteBufferCacheStatistics", new global::java.lang.Class[0], GetCallerId());
				methodObject27475 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getOCIHandles", new global::java.lang.Class[0], GetCallerId());
				// IsNCharFixedWith is looked up exactly as written, with its capital I, since the
				// name comparison is case-sensitive.
				methodObject27510 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("IsNCharFixedWith", new global::java.lang.Class[0], GetCallerId());
				methodObject27523 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getProtocolType", new global::java.lang.Class[0], GetCallerId());
				// setAutoCommit(boolean) pairs with getAutoCommit(), both declared on
				// java.sql.Connection.
				methodObject27744 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setAutoCommit", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27746 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setClientInfo", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27539 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("createBfile", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<byte[]>.Value }, GetCallerId());
				// isValid takes a primitive int on java.sql.Connection.
				methodObject27742 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("isValid", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27678 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMP", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Timestamp>.Value }, GetCallerId());
				methodObject27631 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getSessionTimeZone", new global::java.lang.Class[0], GetCallerId());
				methodObject27700 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("isUsable", new global::java.lang.Class[0], GetCallerId());
				methodObject27666 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Byte.TYPE }, GetCallerId());
				methodObject27623 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setXAErrorFlag", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// This is the two-parameter addXSEventListener, with a
				// java.util.concurrent.Executor.
				methodObject27552 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("addXSEventListener", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.XSEventListener>.Value, ikvm.@internal.ClassLiteral<global::java.util.concurrent.Executor>.Value }, GetCallerId());
				methodObject27645 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("unregisterAQNotification", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.aq.AQNotificationRegistration>.Value }, GetCallerId());
				methodObject27467 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getCurrentSCN", new global::java.lang.Class[0], GetCallerId());
				methodObject27535 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("getConnectionCacheCallbackFlag", new global::java.lang.Class[0], GetCallerId());
				methodObject27630 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setSessionTimeZone", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// refCursorCursorToStatement takes a primitive int.
				methodObject27541 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.@internal.OracleConnection>.Value.getDeclaredMethod("refCursorCursorToStatement", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// enqueue takes a String, AQEnqueueOptions and AQMessage. It is the last lookup,
				// so it is set only if every earlier one succeeded.
				methodObject27565 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("enqueue", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.aq.AQEnqueueOptions>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.aq.AQMessage>.Value }, GetCallerId());
			}
			catch(Exception exception)
			{
				// MapException with MapFlags.None converts the caught exception into its Java-side
				// form, so a reflection failure such as a name or parameter mismatch is reported
				// in Java terms.
				Exception mappedException = IKVM.Runtime.ByteCodeHelper.MapException<Exception>(exception, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				// Wrapping the failure in the unchecked RuntimeException lets it leave the static
				// constructor. Once an exception escapes a static constructor, the runtime reports
				// TypeInitializationException on this and every later use of ProxyConnection.
				throw new global::java.lang.RuntimeException(mappedException);
			}
		}
	}
}
