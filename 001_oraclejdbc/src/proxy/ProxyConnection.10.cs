/*
 * Forwards each connection call to the wrapped @delegate, bracketing it with calls shared across
 * the class. A method passes its method object, this instance and its arguments (primitives boxed;
 * no-argument calls use zeroLengthObjectArray) to preForAll, calls the same method on @delegate,
 * then gives the boxed result to postForAll and returns what comes back, cast and unboxed. Methods
 * declared to throw SQLException catch it and route it to onErrorForAll or onErrorVoidForAll,
 * whose outcome stands in for the normal result; the rest let exceptions pass straight out.
 * createBlob and refCursorCursorToStatement also send their new object through proxyFactory with
 * proxyCache. Warning 109, about a needless new modifier, is disabled here.
 */
#pragma warning disable 109
using System;
using IKVM.Attributes;
using IKVM.Runtime;
namespace oracle.jdbc.proxy {
    public partial class ProxyConnection : oracle.jdbc.replay.driver.NonTxnReplayableConnection, oracle.jdbc.@internal.OracleConnection, oracle.jdbc.OracleConnection, java.sql.Connection, java.sql.Wrapper, java.lang.AutoCloseable, oracle.jdbc.proxy._Proxy_ {
        /// <summary>
        /// Shows the void pattern used throughout: the array for preForAll lists the three
        /// parameters in order, with both ints boxed as Integer, so a call with (7, "x", 3) passes
        /// {Integer 7, "x", Integer 3}. NoInlining keeps the method out of JIT inlining, so it
        /// stays its own stack frame.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual void unregisterDatabaseChangeNotification(int arg0, string arg1, int arg2) {
            // preForAll sits inside the try, so an SQLException raised by that call goes to
            // onErrorVoidForAll just like one raised by the delegate.
            try {
                preForAll(methodObject27651, this, new object[] {
                            java.lang.Integer.valueOf(arg0), arg1, java.lang.Integer.valueOf(arg2)});
                {
                    ((oracle.jdbc.OracleConnection) @delegate).unregisterDatabaseChangeNotification(arg0, arg1, arg2);
                    // Reached only when the delegate call returned normally; after a failure
                    // postForAll is skipped and only the error handler runs.
                    postForAll(methodObject27651);
                }
            } catch (java.sql.SQLException e) {
                {
                    // The exception is handed to onErrorVoidForAll and not rethrown here, so if
                    // that call returns, the caller sees a normal return.
                    this.onErrorVoidForAll(methodObject27651, e);
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual short getDbCsId() {
            try {
                // No-argument calls pass the shared zeroLengthObjectArray instead of allocating a
                // new empty array on each call.
                preForAll(methodObject27500, this, zeroLengthObjectArray);
                // The short is boxed as Short because postForAll takes and returns object; the
                // caller gets whatever Short postForAll returns, which need not be the delegate's
                // value, and the cast and shortValue need that object to be a Short.
                return ((java.lang.Short) postForAll(methodObject27500, java.lang.Short.valueOf(@delegate.getDbCsId()))).shortValue();
            } catch (java.sql.SQLException e) {
                {
                    // On failure the object from onErrorForAll also goes through postForAll, so
                    // both calls shape the value returned after an error; it too must be a Short.
                    return ((java.lang.Short) postForAll(methodObject27500, this.onErrorForAll(methodObject27500, e))).shortValue();
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual int NCHARBytesToJavaChars(byte[] arg0, int arg1, char[] arg2) {
            try {
                // Arguments go in parameter order with the int boxed; the byte and char arrays are
                // passed as the same references, so preForAll sees the very array objects the
                // delegate receives.
                preForAll(methodObject27509, this, new object[] {
                            arg0, java.lang.Integer.valueOf(arg1), arg2});
                // Example: if the delegate returns 5, Integer 5 goes to postForAll and the caller
                // receives the intValue of whatever Integer comes back.
                return ((java.lang.Integer) postForAll(methodObject27509, java.lang.Integer.valueOf(@delegate.NCHARBytesToJavaChars(arg0, arg1, arg2)))).intValue();
            } catch (java.sql.SQLException e) {
                {
                    return ((java.lang.Integer) postForAll(methodObject27509, this.onErrorForAll(methodObject27509, e))).intValue();
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool isStatementCacheInitialized() {
            // This method, like the others without a try block, has no error handler: an exception
            // from preForAll, the delegate or postForAll propagates directly to the caller.
            preForAll(methodObject27521, this, zeroLengthObjectArray);
            return ((java.lang.Boolean) postForAll(methodObject27521, java.lang.Boolean.valueOf(@delegate.isStatementCacheInitialized()))).booleanValue();
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool getMapDateToTimestamp() {
            preForAll(methodObject27544, this, zeroLengthObjectArray);
            return ((java.lang.Boolean) postForAll(methodObject27544, java.lang.Boolean.valueOf(@delegate.getMapDateToTimestamp()))).booleanValue();
        }
        /// <summary>
        /// Declared override rather than virtual, so it replaces the base class's createBlob for
        /// this type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public override java.sql.Blob createBlob() {
            try {
                preForAll(methodObject27716, this, zeroLengthObjectArray);
                // Unlike the plain getters, the Blob from the delegate first goes to
                // proxyFactory.proxyForCreateCache with this connection, proxyCache and the method
                // object, and postForAll receives the object that call returns rather than the raw
                // Blob.
                return ((java.sql.Blob) postForAll(methodObject27716, proxyFactory.proxyForCreateCache((java.sql.Blob) ((java.sql.Connection) @delegate).createBlob(), this, proxyCache, methodObject27716)));
            } catch (java.sql.SQLException e) {
                {
                    // The error path skips proxyFactory: the value from onErrorForAll is cast to
                    // Blob straight after postForAll.
                    return ((java.sql.Blob) postForAll(methodObject27716, this.onErrorForAll(methodObject27716, e)));
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual int getMaxCharbyteSize() {
            preForAll(methodObject27514, this, zeroLengthObjectArray);
            // No try block here, so a failure bypasses onErrorForAll and reaches the caller
            // unchanged.
            return ((java.lang.Integer) postForAll(methodObject27514, java.lang.Integer.valueOf(@delegate.getMaxCharbyteSize()))).intValue();
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual void doXSNamespaceOp(oracle.jdbc.@internal.OracleConnection.XSOperationCode arg0, byte[] arg1, oracle.jdbc.@internal.XSNamespace[] arg2) {
            try {
                preForAll(methodObject27549, this, new object[] {
                            arg0, arg1, arg2});
                {
                    // Called on @delegate without a cast, unlike setAutoCommit or enqueue, which
                    // first cast it to java.sql.Connection or oracle.jdbc.OracleConnection.
                    @delegate.doXSNamespaceOp(arg0, arg1, arg2);
                    postForAll(methodObject27549);
                }
            } catch (java.sql.SQLException e) {
                {
                    this.onErrorVoidForAll(methodObject27549, e);
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual short getVersionNumber() {
            try {
                preForAll(methodObject27476, this, zeroLengthObjectArray);
                return ((java.lang.Short) postForAll(methodObject27476, java.lang.Short.valueOf(@delegate.getVersionNumber()))).shortValue();
            } catch (java.sql.SQLException e) {
                {
                    return ((java.lang.Short) postForAll(methodObject27476, this.onErrorForAll(methodObject27476, e))).shortValue();
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual oracle.jdbc.@internal.OracleConnection.BufferCacheStatistics getByteBufferCacheStatistics() {
            preForAll(methodObject27497, this, zeroLengthObjectArray);
            // The statistics object is handed to postForAll as the delegate returned it; no
            // proxyFactory step is applied.
            return ((oracle.jdbc.@internal.OracleConnection.BufferCacheStatistics) postForAll(methodObject27497, @delegate.getByteBufferCacheStatistics()));
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual java.util.Properties getOCIHandles() {
            try {
                preForAll(methodObject27475, this, zeroLengthObjectArray);
                // No proxyFactory step, unlike createBlob; the cast back to Properties needs
                // postForAll to return a Properties object or null, since casting null to a
                // reference type succeeds.
                return ((java.util.Properties) postForAll(methodObject27475, (java.util.Properties) @delegate.getOCIHandles()));
            } catch (java.sql.SQLException e) {
                {
                    return ((java.util.Properties) postForAll(methodObject27475, this.onErrorForAll(methodObject27475, e)));
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool IsNCharFixedWith() {
            preForAll(methodObject27510, this, zeroLengthObjectArray);
            return ((java.lang.Boolean) postForAll(methodObject27510, java.lang.Boolean.valueOf(@delegate.IsNCharFixedWith()))).booleanValue();
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getProtocolType() {
            preForAll(methodObject27523, this, zeroLengthObjectArray);
            // A null string from the delegate passes through both casts unchanged, because casting
            // null to a reference type succeeds.
            return ((string) postForAll(methodObject27523, (string) @delegate.getProtocolType()));
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual void setAutoCommit(bool arg0) {
            try {
                // The bool is boxed as Boolean, so preForAll receives the new auto-commit value
                // before the delegate applies it.
                preForAll(methodObject27744, this, new object[] {
                            java.lang.Boolean.valueOf(arg0)});
                {
                    ((java.sql.Connection) @delegate).setAutoCommit(arg0);
                    postForAll(methodObject27744);
                }
            } catch (java.sql.SQLException e) {
                {
                    this.onErrorVoidForAll(methodObject27744, e);
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLClientInfoException")]
        public virtual void setClientInfo(string arg0, string arg1) {
            // Declares SQLClientInfoException but has no try block, so that exception skips
            // postForAll and onErrorVoidForAll and reaches the caller directly.
            preForAll(methodObject27746, this, new object[] {
                        arg0, arg1});
            {
                ((java.sql.Connection) @delegate).setClientInfo(arg0, arg1);
                postForAll(methodObject27746);
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual oracle.sql.BFILE createBfile(byte[] arg0) {
            try {
                preForAll(methodObject27539, this, new object[] {
                            arg0});
                // The BFILE is returned without a proxyFactory step; a null from postForAll comes
                // back as null.
                return ((oracle.sql.BFILE) postForAll(methodObject27539, (oracle.sql.BFILE) @delegate.createBfile(arg0)));
            } catch (java.sql.SQLException e) {
                {
                    return ((oracle.sql.BFILE) postForAll(methodObject27539, this.onErrorForAll(methodObject27539, e)));
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual bool isValid(int arg0) {
            try {
                preForAll(methodObject27742, this, new object[] {
                            java.lang.Integer.valueOf(arg0)});
                // The timeout int is boxed for preForAll, and the delegate's bool is boxed as
                // Boolean and unboxed from whatever postForAll returns.
                return ((java.lang.Boolean) postForAll(methodObject27742, java.lang.Boolean.valueOf(((java.sql.Connection) @delegate).isValid(arg0)))).booleanValue();
            } catch (java.sql.SQLException e) {
                {
                    return ((java.lang.Boolean) postForAll(methodObject27742, this.onErrorForAll(methodObject27742, e))).booleanValue();
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual oracle.sql.TIMESTAMP createTIMESTAMP(java.sql.Timestamp arg0) {
            try {
                preForAll(methodObject27678, this, new object[] {
                            arg0});
                // Like createBfile, the TIMESTAMP goes straight to postForAll with no proxyFactory
                // step.
                return ((oracle.sql.TIMESTAMP) postForAll(methodObject27678, (oracle.sql.TIMESTAMP) ((oracle.jdbc.OracleConnection) @delegate).createTIMESTAMP(arg0)));
            } catch (java.sql.SQLException e) {
                {
                    return ((oracle.sql.TIMESTAMP) postForAll(methodObject27678, this.onErrorForAll(methodObject27678, e)));
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string getSessionTimeZone() {
            preForAll(methodObject27631, this, zeroLengthObjectArray);
            return ((string) postForAll(methodObject27631, (string) ((oracle.jdbc.OracleConnection) @delegate).getSessionTimeZone()));
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool isUsable() {
            preForAll(methodObject27700, this, zeroLengthObjectArray);
            // Like isStatementCacheInitialized, this getter has no error handler around the
            // delegate call.
            return ((java.lang.Boolean) postForAll(methodObject27700, java.lang.Boolean.valueOf(((oracle.jdbc.OracleConnection) @delegate).isUsable()))).booleanValue();
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual oracle.sql.NUMBER createNUMBER(byte arg0) {
            try {
                preForAll(methodObject27666, this, new object[] {
                            java.lang.Byte.valueOf(arg0)});
                // The byte is boxed with java.lang.Byte.valueOf so it can sit in the object array
                // passed to preForAll.
                return ((oracle.sql.NUMBER) postForAll(methodObject27666, (oracle.sql.NUMBER) ((oracle.jdbc.OracleConnection) @delegate).createNUMBER(arg0)));
            } catch (java.sql.SQLException e) {
                {
                    return ((oracle.sql.NUMBER) postForAll(methodObject27666, this.onErrorForAll(methodObject27666, e)));
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void setXAErrorFlag(bool arg0) {
            // A void method without try: postForAll runs only if the delegate returns, and an
            // exception skips both postForAll and any error handler.
            preForAll(methodObject27623, this, new object[] {
                        java.lang.Boolean.valueOf(arg0)});
            {
                ((oracle.jdbc.OracleConnection) @delegate).setXAErrorFlag(arg0);
                postForAll(methodObject27623);
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual void addXSEventListener(oracle.jdbc.@internal.XSEventListener arg0, java.util.concurrent.Executor arg1) {
            try {
                preForAll(methodObject27552, this, new object[] {
                            arg0, arg1});
                {
                    // The listener and executor go to preForAll and to the delegate as the same
                    // references, in parameter order.
                    @delegate.addXSEventListener(arg0, arg1);
                    postForAll(methodObject27552);
                }
            } catch (java.sql.SQLException e) {
                {
                    this.onErrorVoidForAll(methodObject27552, e);
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual void unregisterAQNotification(oracle.jdbc.aq.AQNotificationRegistration arg0) {
            try {
                preForAll(methodObject27645, this, new object[] {
                            arg0});
                {
                    ((oracle.jdbc.OracleConnection) @delegate).unregisterAQNotification(arg0);
                    postForAll(methodObject27645);
                }
            } catch (java.sql.SQLException e) {
                {
                    this.onErrorVoidForAll(methodObject27645, e);
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual long getCurrentSCN() {
            try {
                // The long is boxed as Long; the object postForAll returns must be a Long for the
                // cast and longValue to succeed.
                preForAll(methodObject27467, this, zeroLengthObjectArray);
                return ((java.lang.Long) postForAll(methodObject27467, java.lang.Long.valueOf(@delegate.getCurrentSCN()))).longValue();
            } catch (java.sql.SQLException e) {
                {
                    return ((java.lang.Long) postForAll(methodObject27467, this.onErrorForAll(methodObject27467, e))).longValue();
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual int getConnectionCacheCallbackFlag() {
            try {
                preForAll(methodObject27535, this, zeroLengthObjectArray);
                return ((java.lang.Integer) postForAll(methodObject27535, java.lang.Integer.valueOf(@delegate.getConnectionCacheCallbackFlag()))).intValue();
            } catch (java.sql.SQLException e) {
                {
                    return ((java.lang.Integer) postForAll(methodObject27535, this.onErrorForAll(methodObject27535, e))).intValue();
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual void setSessionTimeZone(string arg0) {
            try {
                preForAll(methodObject27630, this, new object[] {
                            arg0});
                {
                    ((oracle.jdbc.OracleConnection) @delegate).setSessionTimeZone(arg0);
                    postForAll(methodObject27630);
                }
            } catch (java.sql.SQLException e) {
                {
                    this.onErrorVoidForAll(methodObject27630, e);
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual oracle.jdbc.@internal.OracleStatement refCursorCursorToStatement(int arg0) {
            try {
                preForAll(methodObject27541, this, new object[] {
                            java.lang.Integer.valueOf(arg0)});
                // Like createBlob, the statement from the delegate passes through proxyFactory
                // with this connection, proxyCache and the method object, but via proxyForCache
                // rather than proxyForCreateCache; postForAll receives that call's result.
                return ((oracle.jdbc.@internal.OracleStatement) postForAll(methodObject27541, proxyFactory.proxyForCache((oracle.jdbc.@internal.OracleStatement) @delegate.refCursorCursorToStatement(arg0), this, proxyCache, methodObject27541)));
            } catch (java.sql.SQLException e) {
                {
                    // On error the value from onErrorForAll is not passed through proxyFactory,
                    // only through postForAll.
                    return ((oracle.jdbc.@internal.OracleStatement) postForAll(methodObject27541, this.onErrorForAll(methodObject27541, e)));
                }
            }
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute("java.sql.SQLException")]
        public virtual void enqueue(string arg0, oracle.jdbc.aq.AQEnqueueOptions arg1, oracle.jdbc.aq.AQMessage arg2) {
            try {
                // The queue name, options and message reach preForAll in parameter order before
                // the delegate's enqueue runs.
                preForAll(methodObject27565, this, new object[] {
                            arg0, arg1, arg2});
                {
                    ((oracle.jdbc.OracleConnection) @delegate).enqueue(arg0, arg1, arg2);
                    postForAll(methodObject27565);
                }
            } catch (java.sql.SQLException e) {
                {
                    // As with the other void methods, a caught SQLException ends here and
                    // postForAll is not called.
                    this.onErrorVoidForAll(methodObject27565, e);
                }
            }
        }
    }
}
#pragma warning restore 109
