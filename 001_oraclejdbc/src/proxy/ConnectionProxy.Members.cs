/*
 * Builds ConnectionProxy's type-level state and its instances. On first use of the type, the
 * static initializer looks up a java.lang.reflect.Method for each of 192 forwarded methods and
 * stores each in its own static field: 143 on oracle.jdbc.OracleConnection, 47 on
 * java.sql.Connection and 2 on java.sql.Wrapper. Each look-up passes the caller identity from
 * GetCallerId, which is created lazily on the first look-up. An instance then only holds the typed
 * delegate, its creator, the factory and the proxy cache given to it. The _Proxy_ bridge returns
 * that delegate, and Dispose routes to close.
 */
using System;

namespace oracle.jdbc.proxy
{
	/// <summary>
	/// ConnectionProxy's construction: the constructor ProxyFactory calls, the static initializer that resolves the
	/// java.lang.reflect.Method of each forwarded method (written as ProxyConnection's static initializer), the caller
	/// identity the look-ups pass, and the _Proxy_ bridge to the typed _getDelegate_.
	/// </summary>
	public partial class ConnectionProxy
	{
		/// <summary>
		/// Resolves the Method of every forwarded method, each on the interface that declares it: oracle.jdbc.OracleConnection,
		/// java.sql.Connection (getTypeMap and setTypeMap too, unlike ProxyConnection, which resolves them on the internal
		/// interface) or java.sql.Wrapper. All or nothing, as in ProxyConnection: one failed look-up fails the type.
		/// </summary>
		static ConnectionProxy()
		{
			// Runs first, before zeroLengthObjectArray is set and before any look-up, so whatever
			// it sets up is in place by then. It sits outside the try below, so an exception it
			// throws leaves this initializer as it is, without the mapping and RuntimeException
			// wrapping applied to failed look-ups.
			global::oracle.jdbc.replay.driver.NonTxnReplayableConnection.InitializeClass();
			// A single empty Object array, made once for the type. It has no elements, so one
			// instance can be passed wherever an empty argument list is needed, with no new
			// allocation each time.
			zeroLengthObjectArray = new object[0];
			// All look-ups share one try. Class.getDeclaredMethod throws NoSuchMethodException
			// when the named interface declares no method with that exact name and parameter list.
			// The first throw skips every later assignment, so no field after the failing one is
			// set during this initialization.
			try
			{
				// getDeclaredMethod searches only the methods the class itself declares, not
				// inherited ones, so each look-up must name the interface that declares the
				// method. shutdown's parameter is the nested DatabaseShutdownMode type, named by
				// its own class literal.
				methodObject27269 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("shutdown", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection.DatabaseShutdownMode>.Value }, GetCallerId());
				// A one-element parameter array: getDescriptor is matched only with a single
				// String parameter, not with any other arity or type.
				methodObject27270 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getDescriptor", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// An empty Class array matches the no-argument form only. getProperties() is
				// found, and any overload of the same name that takes parameters is not.
				methodObject27271 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getProperties", new global::java.lang.Class[0], GetCallerId());
				// Three parameters, matched position by position. String, AQEnqueueOptions,
				// AQMessage finds enqueue only when the interface declares them in exactly that
				// order.
				methodObject27272 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("enqueue", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.aq.AQEnqueueOptions>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.aq.AQMessage>.Value }, GetCallerId());
				// close is resolved three times. Here it is close(Properties), next close(int),
				// and later close() on java.sql.Connection. Only the parameter arrays tell these
				// three fields apart.
				methodObject27273 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("close", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.Properties>.Value }, GetCallerId());
				// java.lang.Integer.TYPE is the Class of the primitive int. Passing the class
				// literal of java.lang.Integer instead would ask for close(Integer), a different
				// signature for getDeclaredMethod, and the look-up would fail.
				methodObject27274 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("close", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// Reflection sees erased parameter types, so commit's generic EnumSet parameter is
				// matched by the raw EnumSet class and no type argument appears here. The
				// no-argument commit() is a separate look-up on java.sql.Connection.
				methodObject27275 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("commit", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.EnumSet>.Value }, GetCallerId());
				// oracleRollback takes the Oracle savepoint type. Connection's rollback(Savepoint)
				// is resolved separately below with the java.sql.Savepoint class, and the two are
				// different methods.
				methodObject27276 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("oracleRollback", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleSavepoint>.Value }, GetCallerId());
				// The no-argument oracleSetSavepoint. The next look-up resolves its String
				// overload into a separate field.
				methodObject27277 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("oracleSetSavepoint", new global::java.lang.Class[0], GetCallerId());
				methodObject27278 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("oracleSetSavepoint", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27279 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("oracleReleaseSavepoint", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleSavepoint>.Value }, GetCallerId());
				// abort and cancel are both no-argument methods, each matched by an empty
				// parameter array.
				methodObject27280 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("abort", new global::java.lang.Class[0], GetCallerId());
				methodObject27281 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("cancel", new global::java.lang.Class[0], GetCallerId());
				// createARRAY(String, Object) and createOracleArray(String, Object) share a
				// parameter list but differ in name, so each needs its own look-up.
				methodObject27282 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createARRAY", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value }, GetCallerId());
				methodObject27283 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createOracleArray", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value }, GetCallerId());
				// The no-argument unwrap that OracleConnection declares. Wrapper's unwrap(Class)
				// is resolved near the end into a different field. The two overloads should not be
				// mixed up when forwarding.
				methodObject27284 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("unwrap", new global::java.lang.Class[0], GetCallerId());
				// _getPC is matched by its exact name, leading underscore included, like every
				// other entry.
				methodObject27285 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("_getPC", new global::java.lang.Class[0], GetCallerId());
				methodObject27286 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getUserName", new global::java.lang.Class[0], GetCallerId());
				methodObject27287 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("physicalConnectionWithin", new global::java.lang.Class[0], GetCallerId());
				// pingDatabase is resolved twice, with no parameters and with one primitive int.
				// The next field holds the int overload.
				methodObject27288 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("pingDatabase", new global::java.lang.Class[0], GetCallerId());
				methodObject27289 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("pingDatabase", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27290 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("putDescriptor", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value }, GetCallerId());
				// Parameter order matters as well as type. int, int, String finds archive only
				// when the interface declares it in that order.
				methodObject27291 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("archive", new global::java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27292 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("openProxySession", new global::java.lang.Class[] { java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<global::java.util.Properties>.Value }, GetCallerId());
				// A run of no-argument getters. Each is matched by name and an empty parameter
				// array, so only the name distinguishes these look-ups.
				methodObject27293 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getAutoClose", new global::java.lang.Class[0], GetCallerId());
				methodObject27294 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getDefaultExecuteBatch", new global::java.lang.Class[0], GetCallerId());
				methodObject27295 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getDefaultRowPrefetch", new global::java.lang.Class[0], GetCallerId());
				methodObject27296 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getEndToEndMetrics", new global::java.lang.Class[0], GetCallerId());
				methodObject27297 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getEndToEndECIDSequenceNumber", new global::java.lang.Class[0], GetCallerId());
				methodObject27298 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getIncludeSynonyms", new global::java.lang.Class[0], GetCallerId());
				methodObject27299 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getRestrictGetTables", new global::java.lang.Class[0], GetCallerId());
				// getJavaObject takes one String. The getters around it take none.
				methodObject27300 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getJavaObject", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27301 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getRemarksReporting", new global::java.lang.Class[0], GetCallerId());
				methodObject27302 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getSQLType", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value }, GetCallerId());
				methodObject27303 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getStmtCacheSize", new global::java.lang.Class[0], GetCallerId());
				methodObject27304 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getStructAttrCsId", new global::java.lang.Class[0], GetCallerId());
				methodObject27305 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getCurrentSchema", new global::java.lang.Class[0], GetCallerId());
				methodObject27306 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getUsingXAFlag", new global::java.lang.Class[0], GetCallerId());
				methodObject27307 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getXAErrorFlag", new global::java.lang.Class[0], GetCallerId());
				// registerSQLType has two overloads that differ only in the second parameter,
				// java.lang.Class here and String in the next look-up.
				methodObject27308 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("registerSQLType", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Class>.Value }, GetCallerId());
				methodObject27309 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("registerSQLType", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// The setters take primitives, so each parameter is given through the wrapper's
				// TYPE field. Boolean.TYPE stands for boolean, not for java.lang.Boolean.
				methodObject27310 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setAutoClose", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27311 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setDefaultExecuteBatch", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27312 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setDefaultRowPrefetch", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// ClassLiteral of string[] names a Java String array, because C# string is
				// java.lang.String under IKVM. The second parameter is the primitive short through
				// Short.TYPE. The method matched is setEndToEndMetrics(String[], short).
				methodObject27313 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setEndToEndMetrics", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<string[]>.Value, java.lang.Short.TYPE }, GetCallerId());
				methodObject27314 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setIncludeSynonyms", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27315 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setRemarksReporting", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27316 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setRestrictGetTables", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// setStmtCacheSize is resolved as (int) and as (int, boolean).
				// setStatementCacheSize, a different name, follows.
				methodObject27317 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setStmtCacheSize", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27318 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setStmtCacheSize", new global::java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27319 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setStatementCacheSize", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27320 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getStatementCacheSize", new global::java.lang.Class[0], GetCallerId());
				// Implicit and explicit statement caching each get a setter taking boolean and a
				// no-argument getter. Together with the two purge methods that makes six entries.
				methodObject27321 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setImplicitCachingEnabled", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27322 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getImplicitCachingEnabled", new global::java.lang.Class[0], GetCallerId());
				methodObject27323 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setExplicitCachingEnabled", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27324 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getExplicitCachingEnabled", new global::java.lang.Class[0], GetCallerId());
				methodObject27325 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("purgeImplicitCache", new global::java.lang.Class[0], GetCallerId());
				methodObject27326 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("purgeExplicitCache", new global::java.lang.Class[0], GetCallerId());
				// getStatementWithKey and getCallWithKey take one String each. The
				// prepare...WithKey pair further down has the same parameter list.
				methodObject27327 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getStatementWithKey", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27328 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getCallWithKey", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27329 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setUsingXAFlag", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27330 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setXAErrorFlag", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// startup is resolved twice, as (String, int) and as (DatabaseStartupMode), the
				// nested enum type of OracleConnection.
				methodObject27331 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("startup", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27332 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("startup", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection.DatabaseStartupMode>.Value }, GetCallerId());
				methodObject27333 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("prepareStatementWithKey", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27334 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("prepareCallWithKey", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27335 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setCreateStatementAsRefCursor", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27336 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getCreateStatementAsRefCursor", new global::java.lang.Class[0], GetCallerId());
				methodObject27337 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setSessionTimeZone", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27338 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getSessionTimeZone", new global::java.lang.Class[0], GetCallerId());
				methodObject27339 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getSessionTimeZoneOffset", new global::java.lang.Class[0], GetCallerId());
				methodObject27340 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("isLogicalConnection", new global::java.lang.Class[0], GetCallerId());
				// registerTAFCallback's first parameter is the OracleOCIFailover type and its
				// second a plain Object.
				methodObject27341 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("registerTAFCallback", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleOCIFailover>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value }, GetCallerId());
				// setWrapper's parameter is OracleConnection itself, so the class literal appears
				// both as the receiver and in the parameter array.
				methodObject27342 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setWrapper", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value }, GetCallerId());
				methodObject27343 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("isProxySession", new global::java.lang.Class[0], GetCallerId());
				methodObject27344 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("applyConnectionAttributes", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.Properties>.Value }, GetCallerId());
				methodObject27345 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getConnectionAttributes", new global::java.lang.Class[0], GetCallerId());
				methodObject27346 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getUnMatchedConnectionAttributes", new global::java.lang.Class[0], GetCallerId());
				// registerConnectionCacheCallback mixes a type from oracle.jdbc.pool, a plain
				// Object and a primitive int in that order. All three must match for the look-up
				// to succeed.
				methodObject27347 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("registerConnectionCacheCallback", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.pool.OracleConnectionCacheCallback>.Value, ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27348 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setConnectionReleasePriority", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27349 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getConnectionReleasePriority", new global::java.lang.Class[0], GetCallerId());
				methodObject27350 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setPlsqlWarnings", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// The class literal of a C# array type gives the Java array class. The look-up is
				// for registerAQNotification(String[], Properties[], Properties).
				methodObject27351 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("registerAQNotification", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<string[]>.Value, ikvm.@internal.ClassLiteral<global::java.util.Properties[]>.Value, ikvm.@internal.ClassLiteral<global::java.util.Properties>.Value }, GetCallerId());
				methodObject27352 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("unregisterAQNotification", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.aq.AQNotificationRegistration>.Value }, GetCallerId());
				// Both dequeue overloads take String and AQDequeueOptions and differ only in the
				// last parameter: a Java byte array here, and String in the next look-up.
				methodObject27353 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("dequeue", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.aq.AQDequeueOptions>.Value, ikvm.@internal.ClassLiteral<byte[]>.Value }, GetCallerId());
				methodObject27354 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("dequeue", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::oracle.jdbc.aq.AQDequeueOptions>.Value, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// Change-notification methods: one register taking Properties, one getter taking
				// int, and four unregister overloads.
				methodObject27355 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("registerDatabaseChangeNotification", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.Properties>.Value }, GetCallerId());
				methodObject27356 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getDatabaseChangeRegistration", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// The four unregisterDatabaseChangeNotification overloads take
				// (DatabaseChangeRegistration), (int, String, int), (int) and (long, String). The
				// last uses Long.TYPE for the primitive long.
				methodObject27357 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("unregisterDatabaseChangeNotification", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.jdbc.dcn.DatabaseChangeRegistration>.Value }, GetCallerId());
				methodObject27358 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("unregisterDatabaseChangeNotification", new global::java.lang.Class[] { java.lang.Integer.TYPE, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27359 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("unregisterDatabaseChangeNotification", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27360 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("unregisterDatabaseChangeNotification", new global::java.lang.Class[] { java.lang.Long.TYPE, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// BINARY_DOUBLE is made from a primitive double and BINARY_FLOAT from a primitive
				// float, given through Double.TYPE and Float.TYPE.
				methodObject27361 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createBINARY_DOUBLE", new global::java.lang.Class[] { java.lang.Double.TYPE }, GetCallerId());
				methodObject27362 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createBINARY_FLOAT", new global::java.lang.Class[] { java.lang.Float.TYPE }, GetCallerId());
				// Seven createDATE overloads follow: Date, Time and Timestamp each alone and each
				// with a Calendar, then String. Every one is stored in its own field.
				methodObject27363 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Date>.Value }, GetCallerId());
				methodObject27364 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Time>.Value }, GetCallerId());
				methodObject27365 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Timestamp>.Value }, GetCallerId());
				methodObject27366 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Date>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27367 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Time>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27368 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Timestamp>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27369 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createDATE", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27370 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createINTERVALDS", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27371 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createINTERVALYM", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// Ten createNUMBER overloads, one for each of boolean, byte, short, int, long,
				// float and double, then BigDecimal, BigInteger and (String, int). For example,
				// Byte.TYPE in the next look-up picks createNUMBER(byte), never the boolean form
				// here.
				methodObject27372 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27373 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Byte.TYPE }, GetCallerId());
				methodObject27374 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Short.TYPE }, GetCallerId());
				methodObject27375 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27376 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Long.TYPE }, GetCallerId());
				methodObject27377 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Float.TYPE }, GetCallerId());
				methodObject27378 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { java.lang.Double.TYPE }, GetCallerId());
				methodObject27379 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.math.BigDecimal>.Value }, GetCallerId());
				methodObject27380 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.math.BigInteger>.Value }, GetCallerId());
				methodObject27381 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createNUMBER", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE }, GetCallerId());
				// Five createTIMESTAMP overloads. java.sql.Date here and oracle.sql.DATE in the
				// next look-up are different classes, so each finds its own method.
				methodObject27382 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMP", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Date>.Value }, GetCallerId());
				methodObject27383 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMP", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.sql.DATE>.Value }, GetCallerId());
				methodObject27384 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMP", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Time>.Value }, GetCallerId());
				methodObject27385 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMP", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Timestamp>.Value }, GetCallerId());
				methodObject27386 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMP", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// Nine createTIMESTAMPTZ overloads: Date, Time, Timestamp and String each alone
				// and with a Calendar, then oracle.sql.DATE alone.
				methodObject27387 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Date>.Value }, GetCallerId());
				methodObject27388 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Date>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27389 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Time>.Value }, GetCallerId());
				methodObject27390 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Time>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27391 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Timestamp>.Value }, GetCallerId());
				methodObject27392 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Timestamp>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27393 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27394 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27395 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.sql.DATE>.Value }, GetCallerId());
				// Five createTIMESTAMPLTZ overloads, each with a Calendar as its second parameter.
				// The first parameter varies over Date, Time, Timestamp, String and
				// oracle.sql.DATE.
				methodObject27396 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPLTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Date>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27397 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPLTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Time>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27398 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPLTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Timestamp>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27399 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPLTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27400 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("createTIMESTAMPLTZ", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::oracle.sql.DATE>.Value, ikvm.@internal.ClassLiteral<global::java.util.Calendar>.Value }, GetCallerId());
				methodObject27401 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getAllTypeDescriptorsInCurrentSchema", new global::java.lang.Class[0], GetCallerId());
				// getTypeDescriptorsFromListInCurrentSchema takes a String array, and
				// getTypeDescriptorsFromList in the next look-up a String[][], named by
				// ClassLiteral of string[][].
				methodObject27402 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getTypeDescriptorsFromListInCurrentSchema", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<string[]>.Value }, GetCallerId());
				methodObject27403 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getTypeDescriptorsFromList", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<string[][]>.Value }, GetCallerId());
				methodObject27404 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getDataIntegrityAlgorithmName", new global::java.lang.Class[0], GetCallerId());
				methodObject27405 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getEncryptionAlgorithmName", new global::java.lang.Class[0], GetCallerId());
				methodObject27406 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getAuthenticationAdaptorName", new global::java.lang.Class[0], GetCallerId());
				methodObject27407 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("isUsable", new global::java.lang.Class[0], GetCallerId());
				// setDefaultTimeZone takes a java.util.TimeZone, and getDefaultTimeZone takes
				// nothing.
				methodObject27408 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setDefaultTimeZone", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.TimeZone>.Value }, GetCallerId());
				methodObject27409 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("getDefaultTimeZone", new global::java.lang.Class[0], GetCallerId());
				// setApplicationContext takes three Strings, and clearAllApplicationContext takes
				// one.
				methodObject27410 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("setApplicationContext", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27411 = ikvm.@internal.ClassLiteral<global::oracle.jdbc.OracleConnection>.Value.getDeclaredMethod("clearAllApplicationContext", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// The look-ups switch here to java.sql.Connection. getDeclaredMethod does not
				// search superinterfaces, so each method Connection declares is looked up on
				// Connection itself. This group holds 47 entries.
				methodObject27412 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setReadOnly", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				// The no-argument close(), separate from the two OracleConnection overloads above.
				methodObject27413 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("close", new global::java.lang.Class[0], GetCallerId());
				methodObject27414 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("isReadOnly", new global::java.lang.Class[0], GetCallerId());
				methodObject27415 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("commit", new global::java.lang.Class[0], GetCallerId());
				methodObject27416 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("rollback", new global::java.lang.Class[0], GetCallerId());
				// rollback is resolved as () in the previous look-up and as (Savepoint) here, with
				// the java.sql.Savepoint class.
				methodObject27417 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("rollback", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Savepoint>.Value }, GetCallerId());
				methodObject27418 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setSavepoint", new global::java.lang.Class[0], GetCallerId());
				methodObject27419 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setSavepoint", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27420 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("releaseSavepoint", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.sql.Savepoint>.Value }, GetCallerId());
				// createArrayOf and createStruct each take a String and an Object array.
				// ClassLiteral of object[] names the Java Object[] class.
				methodObject27421 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createArrayOf", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<object[]>.Value }, GetCallerId());
				methodObject27422 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createStruct", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<object[]>.Value }, GetCallerId());
				methodObject27423 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createBlob", new global::java.lang.Class[0], GetCallerId());
				methodObject27424 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createClob", new global::java.lang.Class[0], GetCallerId());
				methodObject27425 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createNClob", new global::java.lang.Class[0], GetCallerId());
				methodObject27426 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createSQLXML", new global::java.lang.Class[0], GetCallerId());
				// createStatement is resolved for zero, two and three primitive int parameters,
				// one field each.
				methodObject27427 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createStatement", new global::java.lang.Class[0], GetCallerId());
				methodObject27428 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createStatement", new global::java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27429 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("createStatement", new global::java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE }, GetCallerId());
				// prepareCall is resolved as (String), (String, int, int) and (String, int, int,
				// int).
				methodObject27430 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareCall", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27431 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareCall", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27432 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareCall", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE }, GetCallerId());
				// Six prepareStatement overloads follow. (String, int) and (String, int[]) differ
				// only in int versus the int array class, and (String, String[]) ends the set.
				methodObject27433 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareStatement", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27434 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareStatement", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27435 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareStatement", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27436 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareStatement", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, java.lang.Integer.TYPE }, GetCallerId());
				methodObject27437 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareStatement", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<int[]>.Value }, GetCallerId());
				methodObject27438 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("prepareStatement", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<string[]>.Value }, GetCallerId());
				methodObject27439 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getMetaData", new global::java.lang.Class[0], GetCallerId());
				methodObject27440 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("clearWarnings", new global::java.lang.Class[0], GetCallerId());
				methodObject27441 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getHoldability", new global::java.lang.Class[0], GetCallerId());
				methodObject27442 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getWarnings", new global::java.lang.Class[0], GetCallerId());
				methodObject27443 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("isClosed", new global::java.lang.Class[0], GetCallerId());
				methodObject27444 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getAutoCommit", new global::java.lang.Class[0], GetCallerId());
				methodObject27445 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getCatalog", new global::java.lang.Class[0], GetCallerId());
				// getClientInfo is resolved with one String parameter and with none.
				methodObject27446 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getClientInfo", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27447 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getClientInfo", new global::java.lang.Class[0], GetCallerId());
				methodObject27448 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getTransactionIsolation", new global::java.lang.Class[0], GetCallerId());
				// getTypeMap is found on java.sql.Connection, so the Method stored here is
				// Connection's declaration.
				methodObject27449 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("getTypeMap", new global::java.lang.Class[0], GetCallerId());
				methodObject27450 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("isValid", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27451 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("nativeSQL", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27452 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setAutoCommit", new global::java.lang.Class[] { java.lang.Boolean.TYPE }, GetCallerId());
				methodObject27453 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setCatalog", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				// setClientInfo takes (String, String) or one Properties, and each form is stored
				// separately.
				methodObject27454 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setClientInfo", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value }, GetCallerId());
				methodObject27455 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setClientInfo", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.Properties>.Value }, GetCallerId());
				methodObject27456 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setHoldability", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				methodObject27457 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setTransactionIsolation", new global::java.lang.Class[] { java.lang.Integer.TYPE }, GetCallerId());
				// setTypeMap's Map parameter is matched by the raw java.util.Map class, because
				// parameter types are erased.
				methodObject27458 = ikvm.@internal.ClassLiteral<global::java.sql.Connection>.Value.getDeclaredMethod("setTypeMap", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.util.Map>.Value }, GetCallerId());
				// The last two look-ups use java.sql.Wrapper. unwrap and isWrapperFor each take
				// one java.lang.Class, given by its own class literal.
				methodObject27459 = ikvm.@internal.ClassLiteral<global::java.sql.Wrapper>.Value.getDeclaredMethod("unwrap", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.Class>.Value }, GetCallerId());
				methodObject27460 = ikvm.@internal.ClassLiteral<global::java.sql.Wrapper>.Value.getDeclaredMethod("isWrapperFor", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.Class>.Value }, GetCallerId());
			}
			catch (Exception exception)
			{
				// Any exception from the look-ups, such as NoSuchMethodException, is first passed
				// through the IKVM runtime's ByteCodeHelper.MapException with no flags. It returns
				// the mapped form before wrapping.
				Exception mappedException = IKVM.Runtime.ByteCodeHelper.MapException<Exception>(exception, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				// Wrapping in an unchecked RuntimeException lets the failure leave the static
				// constructor. The CLR then reports TypeInitializationException, and every later
				// use of ConnectionProxy fails the same way without running this code again.
				throw new global::java.lang.RuntimeException(mappedException);
			}
		}

		/// <summary>A proxy forwarding to the connection delegate, made by the factory (proxyFactory) for the creator; proxyCache keeps the proxies of the objects it returns.</summary>
		public ConnectionProxy(object @delegate, object creator, global::oracle.jdbc.proxy.ProxyFactory proxyFactory, global::java.util.Map proxyCache)
		{
			// The cast fixes the delegate's static type as OracleConnection. An object that does
			// not implement it throws an invalid-cast exception here, before any field is set. A
			// null delegate passes the cast unchanged.
			this.@delegate = (global::oracle.jdbc.OracleConnection)@delegate;
			// creator, proxyFactory and proxyCache are stored as given, with no null checks.
			// proxyCache is kept by reference, so the proxy and its caller share the same map.
			this.creator = creator;
			this.proxyFactory = proxyFactory;
			this.proxyCache = proxyCache;
		}

		/// <summary>
		/// An explicit implementation, reachable only through a _Proxy_ reference. It does not
		/// clash with the class's own method of the same name.
		/// </summary>
		object global::oracle.jdbc.proxy._Proxy_._getDelegate_()
		{
			// It calls the class's _getDelegate_ rather than reading the field, so whatever that
			// method does also applies here, and its result is returned as object.
			return _getDelegate_();
		}

		/// <summary>
		/// Lets a using block close the connection. Dispose only calls close(), so disposing twice
		/// calls close twice.
		/// </summary>
		void global::System.IDisposable.Dispose()
		{
			close();
		}

		/// <summary>
		/// Returns the CallerID this type passes to each getDeclaredMethod call. The static
		/// initializer is its first caller, so the identity is normally created there.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID GetCallerId()
		{
			// Lazy: nothing is allocated until a look-up needs an identity, and later calls reuse
			// the stored one.
			if (callerId == null)
			{
				// CallerIdentity is private and nested, so only ConnectionProxy's own code can
				// create one.
				callerId = new CallerIdentity();
			}
			return callerId;
		}

		/// <summary>
		/// Has no members beyond its constructor. Being an instance of a class nested in
		/// ConnectionProxy is all it supplies as a CallerID.
		/// </summary>
		private sealed class CallerIdentity : global::ikvm.@internal.CallerID
		{
			/// <summary>
			/// Internal in form, but the enclosing class is private, so this constructor can only
			/// be reached from ConnectionProxy.
			/// </summary>
			internal CallerIdentity()
			{
			}
		}
	}
}
