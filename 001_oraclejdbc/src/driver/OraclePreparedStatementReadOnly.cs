namespace oracle.jdbc.driver
{
	/// <summary>
	/// The binders every prepared statement shares. A copying binder keeps no state of its own
	/// (it copies from the buffers it is handed), so one instance of each serves all statements.
	/// </summary>
	internal sealed class OraclePreparedStatementReadOnly : java.lang.Object
	{
		internal static readonly Binder theStaticDateCopyingBinder = new DateCopyingBinder();

		internal static readonly Binder theStaticTimestampCopyingBinder = new TimestampCopyingBinder();

		internal static readonly Binder theStaticRowidCopyingBinder = new RowidCopyingBinder();

		internal static readonly Binder theStaticT4CRowidCopyingBinder = new T4CRowidCopyingBinder();

		internal static readonly Binder theStaticT4CURowidCopyingBinder = new T4CURowidCopyingBinder();

		internal static readonly Binder theStaticIntervalYMCopyingBinder = new IntervalYMCopyingBinder();

		private OraclePreparedStatementReadOnly()
		{
		}
	}
}
