namespace oracle.jdbc.dcn
{
	/// <summary>
	/// A change notification: the database tells a registration what happened to the objects it
	/// watches (the kind of event as the server numbers it), in which transaction, and which tables
	/// changed with the operations on each.
	/// </summary>
	public abstract partial class DatabaseChangeEvent : global::java.util.EventObject
	{
		protected DatabaseChangeEvent(object source)
			: base(source)
		{
		}

		/// <summary>The kind of event as the server numbers it.</summary>
		public abstract int getEventType();

		/// <summary>The server's id of the registration notified.</summary>
		public abstract long getRegId();

		/// <summary>The id of the transaction that made the changes; empty when there is none.</summary>
		public abstract byte[] getTransactionId();

		/// <summary>The name of the database that sent the notification.</summary>
		public abstract string getDatabaseName();

		/// <summary>The tables that changed, in the order the notification lists them.</summary>
		public abstract string[] getTableNames();

		/// <summary>The operations on each table (bit flags as the server gives them), index by index with getTableNames.</summary>
		public abstract int[] getTableOperations();
	}
}
