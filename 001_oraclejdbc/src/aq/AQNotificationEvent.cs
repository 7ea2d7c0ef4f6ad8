namespace oracle.jdbc.aq
{
	/// <summary>
	/// A queue notification: the database tells a registration that a message arrived in the queue
	/// it watches (event type 0), or that the registration ended (any other type the server sends).
	/// The message is named by its 16-byte id; its payload comes with the notification as raw bytes.
	/// </summary>
	public abstract partial class AQNotificationEvent : global::java.util.EventObject
	{
		protected AQNotificationEvent(object source)
			: base(source)
		{
		}

		/// <summary>The kind of notification as the server gives it: 0 for a message that arrived.</summary>
		public abstract int getEventType();

		/// <summary>The queue the message arrived in.</summary>
		public abstract string getQueueName();

		/// <summary>The consumer the message is for; null when the queue has no consumers of its own.</summary>
		public abstract string getConsumerName();

		/// <summary>The message's id.</summary>
		public abstract byte[] getMessageId();

		/// <summary>The message's payload as the notification carries it.</summary>
		public abstract byte[] getRawPayload();
	}
}
