namespace oracle.jdbc.driver
{
	/// <summary>
	/// A queue notification registration: the registration for the messages of one queue, to which
	/// queue listeners are added.
	/// </summary>
	internal sealed partial class NTFAQRegistration : NTFRegistration
	{
		private readonly string queueName;

		internal NTFAQRegistration(int jdbcRegId, int clientTCPPort, string queueName)
			: base(jdbcRegId, clientTCPPort)
		{
			this.queueName = queueName;
		}

		/// <summary>The queue the registration watches.</summary>
		public string getQueueName()
		{
			return queueName;
		}

		/// <summary>Adds the listener; its events run on the thread that reads them. A null listener raises error 246.</summary>
		public void addListener(global::oracle.jdbc.aq.AQNotificationListener listener)
		{
			addListener(listener, null);
		}

		/// <summary>Adds the listener; its events run on the executor (on the reading thread when null). A null listener raises error 246.</summary>
		public void addListener(global::oracle.jdbc.aq.AQNotificationListener listener, global::java.util.concurrent.Executor executor)
		{
			NTFEventListener wrapper = new NTFEventListener(listener);
			wrapper.setExecutor(executor);
			addListener(wrapper);
		}

		public void removeListener(global::oracle.jdbc.aq.AQNotificationListener listener)
		{
			removeListener((global::java.util.EventListener)listener);
		}
	}
}
