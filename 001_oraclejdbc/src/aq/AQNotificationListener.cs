namespace oracle.jdbc.aq
{
	/// <summary>
	/// Receives the queue notifications of the registrations it is added to: each time the database
	/// notifies a registration, onAQNotification runs with the event (on the thread that reads the
	/// notification, or on the executor the listener was added with).
	/// </summary>
	public partial interface AQNotificationListener : global::java.util.EventListener
	{
		void onAQNotification(global::oracle.jdbc.aq.AQNotificationEvent @event);
	}
}
