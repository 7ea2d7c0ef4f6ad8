/*
 * Wraps exactly one notification callback (an AQ listener, a database change listener or an XS
 * event listener) together with an optional Executor. Each constructor rejects null by throwing an
 * SQLException with code 246, and sets the other two listener fields to null, so exactly one
 * listener field is set after construction. The executor starts as null and changes only through
 * setExecutor.
 */
using java.util.concurrent;

namespace oracle.jdbc.driver
{
    internal sealed class NTFEventListener : java.lang.Object
    {
        private oracle.jdbc.aq.AQNotificationListener aqlistener;
        private oracle.jdbc.dcn.DatabaseChangeListener dcnlistener;
        private oracle.jdbc.@internal.XSEventListener xslistener;
        private Executor executor;
        public const bool TRACE = false;

        /// <summary>
        /// Returns the change listener when present, otherwise the AQ listener, as a
        /// java.util.EventListener. The XS listener is never returned here, so a wrapper holding
        /// only an XS listener yields null. A stored object that is not an EventListener raises
        /// IncompatibleClassChangeError.
        /// </summary>
        internal java.util.EventListener getListener()
		{
			object obj = this.dcnlistener;
			if ((oracle.jdbc.dcn.DatabaseChangeListener)obj == null)
			{
				obj = this.aqlistener;
			}
			object obj2 = obj;
			java.util.EventListener result;
			if (obj != null)
			{
				result = (obj2 as java.util.EventListener);
				if (result == null)
				{
					throw new java.lang.IncompatibleClassChangeError();
				}
			}
			else
			{
				result = null;
			}
			return result;
		}

		internal Executor getExecutor()
		{
			return this.executor;
		}

		internal oracle.jdbc.dcn.DatabaseChangeListener getDCNListener()
		{
			return this.dcnlistener;
		}

		internal oracle.jdbc.aq.AQNotificationListener getAQListener()
		{
			return this.aqlistener;
		}

		internal NTFEventListener(oracle.jdbc.aq.AQNotificationListener aqlistener)
		{
			this.executor = null;
			if (aqlistener == null)
			{
				java.sql.SQLException ex = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 246);
				ex.fillInStackTrace();
				throw ex;
			}
			this.aqlistener = aqlistener;
			this.dcnlistener = null;
			this.xslistener = null;
		}

		internal void setExecutor(Executor e)
		{
			this.executor = e;
		}

		internal NTFEventListener(oracle.jdbc.dcn.DatabaseChangeListener obj)
		{
			this.executor = null;
			if (obj == null)
			{
				java.sql.SQLException ex = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 246);
				ex.fillInStackTrace();
				throw ex;
			}
			this.dcnlistener = obj;
			this.aqlistener = null;
			this.xslistener = null;
		}

		/// <summary>
		/// Always returns null, so the exceptions thrown by the constructors are built without a
		/// connection.
		/// </summary>
		protected internal oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			return null;
		}

		internal NTFEventListener(oracle.jdbc.@internal.XSEventListener listener)
		{
			this.executor = null;
			if (listener == null)
			{
				java.sql.SQLException ex = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 246);
				ex.fillInStackTrace();
				throw ex;
			}
			this.aqlistener = null;
			this.dcnlistener = null;
			this.xslistener = listener;
		}

		internal oracle.jdbc.@internal.XSEventListener getXSEventListener()
		{
			return this.xslistener;
		}
    }
}
