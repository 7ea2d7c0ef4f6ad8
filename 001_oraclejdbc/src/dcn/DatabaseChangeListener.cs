namespace oracle.jdbc.dcn
{
	/// <summary>
	/// Receives the change notifications of the registrations it is added to: each time the
	/// database notifies a registration, onDatabaseChangeNotification runs with the event (on the
	/// thread that reads the notification, or on the executor the listener was added with).
	/// </summary>
	public partial interface DatabaseChangeListener : global::java.util.EventListener
	{
		void onDatabaseChangeNotification(global::oracle.jdbc.dcn.DatabaseChangeEvent @event);
	}
}
