namespace oracle.jdbc.driver
{
	/// <summary>
	/// A queue notification as the notification line (NTFConnection) reads it from the database:
	/// the registration it is for is its source; the event type, queue, consumer, message id and
	/// raw payload are the message's fields. Its hex dump of byte buffers is also used by
	/// KeywordValueLongI.toString.
	/// </summary>
	public partial class NTFAQEvent : global::oracle.jdbc.aq.AQNotificationEvent
	{
		private readonly int eventType;

		private readonly string queueName;

		private readonly string consumerName;

		private readonly byte[] messageId;

		private readonly byte[] rawPayload;

		internal NTFAQEvent(object source, int eventType, string queueName, string consumerName, byte[] messageId, byte[] rawPayload)
			: base(source)
		{
			this.eventType = eventType;
			this.queueName = queueName;
			this.consumerName = consumerName;
			this.messageId = messageId;
			this.rawPayload = rawPayload;
		}

		public override int getEventType()
		{
			return eventType;
		}

		public override string getQueueName()
		{
			return queueName;
		}

		public override string getConsumerName()
		{
			return consumerName;
		}

		public override byte[] getMessageId()
		{
			return messageId;
		}

		public override byte[] getRawPayload()
		{
			return rawPayload;
		}

		/// <summary>The event's fields, the message id and the payload's first 50 bytes as hex digits.</summary>
		public override string toString()
		{
			return new global::java.lang.StringBuilder().append("Queue notification, type ").append(eventType).append(", queue ").append(queueName).append(", consumer ").append(consumerName).append(", message id ").append(byteBufferToHexString(messageId, 16)).append(", payload ").append(byteBufferToHexString(rawPayload, 50)).toString();
		}

		/// <summary>
		/// The first max bytes of the buffer as hex digits, two upper-case digits per byte; "..." follows when
		/// the buffer is longer. "null" for null.
		/// </summary>
		public static string byteBufferToHexString(byte[] buffer, int max)
		{
			if (buffer == null)
			{
				return "null";
			}
			int count = global::System.Math.Min(buffer.Length, max);
			global::System.Text.StringBuilder text = new global::System.Text.StringBuilder(count * 2 + 3);
			for (int i = 0; i < count; i++)
			{
				text.Append(buffer[i].ToString("X2"));
			}
			if (count < buffer.Length)
			{
				text.Append("...");
			}
			return text.ToString();
		}
	}
}
