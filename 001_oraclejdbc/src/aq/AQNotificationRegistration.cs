namespace oracle.jdbc.aq
{
	/// <summary>
	/// A registration for notifications of a queue, as registerAQNotification makes them and unregisterAQNotification
	/// takes one. Only the type is used here.
	/// </summary>
	public partial interface AQNotificationRegistration
	{
	}
}
