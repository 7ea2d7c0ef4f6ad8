namespace oracle.jdbc.driver
{
	/// <summary>
	/// A change notification as the notification line (NTFConnection) reads it from the database:
	/// the registration it is for is its source; the event type, the server's registration id, the
	/// transaction id, the database name and the changed tables with their operations are the
	/// message's fields.
	/// </summary>
	public partial class NTFDCNEvent : global::oracle.jdbc.dcn.DatabaseChangeEvent
	{
		private readonly int eventType;

		private readonly long regId;

		private readonly byte[] transactionId;

		private readonly string databaseName;

		private readonly string[] tableNames;

		private readonly int[] tableOperations;

		internal NTFDCNEvent(object source, int eventType, long regId, byte[] transactionId, string databaseName, string[] tableNames, int[] tableOperations)
			: base(source)
		{
			this.eventType = eventType;
			this.regId = regId;
			this.transactionId = transactionId;
			this.databaseName = databaseName;
			this.tableNames = tableNames;
			this.tableOperations = tableOperations;
		}

		public override int getEventType()
		{
			return eventType;
		}

		public override long getRegId()
		{
			return regId;
		}

		public override byte[] getTransactionId()
		{
			return transactionId;
		}

		public override string getDatabaseName()
		{
			return databaseName;
		}

		public override string[] getTableNames()
		{
			return tableNames;
		}

		public override int[] getTableOperations()
		{
			return tableOperations;
		}

		/// <summary>The event's fields, with each changed table and its operation flags.</summary>
		public override string toString()
		{
			global::java.lang.StringBuilder text = new global::java.lang.StringBuilder().append("Change notification, type ").append(eventType).append(", registration ").append(regId).append(", database ").append(databaseName).append(", transaction ").append(NTFAQEvent.byteBufferToHexString(transactionId, 16));
			for (int i = 0; i < tableNames.Length; i++)
			{
				text.append(", table ").append(tableNames[i]).append(" operations ").append(tableOperations[i]);
			}
			return text.toString();
		}
	}
}
