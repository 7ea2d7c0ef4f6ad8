/*
 * Two Runnable tasks, each holding a listener, an event and the registration the event belongs to.
 * run passes the event to the listener's callback, so delivery happens on whatever thread or
 * Executor runs the task. The registration field is stored but not read by run.
 */
using System.Runtime.CompilerServices;

namespace oracle.jdbc.driver
{
	internal sealed class DatabaseChangeTask : java.lang.Object, java.lang.Runnable
	{
		internal oracle.jdbc.dcn.DatabaseChangeListener DcnListener;
		internal NTFDCNEvent DcnEvent;
		internal NTFRegistration DcnRegistration;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DatabaseChangeTask(NTFRegistration registration, oracle.jdbc.dcn.DatabaseChangeListener listener, NTFDCNEvent dcnEvent)
		{
			this.DcnRegistration = registration;
			this.DcnListener = listener;
			this.DcnEvent = dcnEvent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void run()
		{
			this.DcnListener.onDatabaseChangeNotification(this.DcnEvent);
		}
	}

	internal sealed class AqNotificationTask : java.lang.Object, java.lang.Runnable
	{
		internal oracle.jdbc.aq.AQNotificationListener AqListener;
		internal NTFAQEvent AqEvent;
		internal NTFRegistration AqRegistration;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal AqNotificationTask(NTFRegistration registration, oracle.jdbc.aq.AQNotificationListener listener, NTFAQEvent aqEvent)
		{
			this.AqRegistration = registration;
			this.AqListener = listener;
			this.AqEvent = aqEvent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void run()
		{
			// Any exception thrown by the AQ callback propagates out of run to whatever is running
			// the task.
			this.AqListener.onAQNotification(this.AqEvent);
		}
	}
}
