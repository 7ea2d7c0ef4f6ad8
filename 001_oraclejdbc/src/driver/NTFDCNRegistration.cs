namespace oracle.jdbc.driver
{
	/// <summary>
	/// A change notification registration: the registration of the database (its id on the
	/// server, regId) to which change listeners are added.
	/// </summary>
	internal sealed partial class NTFDCNRegistration : NTFRegistration
	{
		private readonly long regId;

		internal NTFDCNRegistration(int jdbcRegId, int clientTCPPort, long regId)
			: base(jdbcRegId, clientTCPPort)
		{
			this.regId = regId;
		}

		/// <summary>The server's id of the registration.</summary>
		public long getRegId()
		{
			return regId;
		}

		/// <summary>Adds the listener; its events run on the thread that reads them. A null listener raises error 246.</summary>
		public void addListener(global::oracle.jdbc.dcn.DatabaseChangeListener listener)
		{
			addListener(listener, null);
		}

		/// <summary>Adds the listener; its events run on the executor (on the reading thread when null). A null listener raises error 246.</summary>
		public void addListener(global::oracle.jdbc.dcn.DatabaseChangeListener listener, global::java.util.concurrent.Executor executor)
		{
			NTFEventListener wrapper = new NTFEventListener(listener);
			wrapper.setExecutor(executor);
			addListener(wrapper);
		}

		public void removeListener(global::oracle.jdbc.dcn.DatabaseChangeListener listener)
		{
			removeListener((global::java.util.EventListener)listener);
		}
	}
}
