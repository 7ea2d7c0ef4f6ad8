namespace oracle.jdbc.driver
{
	/// <summary>Copying binder for TIMESTAMP values; type and length as OracleTimestampBinder's.</summary>
	internal sealed class TimestampCopyingBinder : ByteCopyingBinder
	{
		internal TimestampCopyingBinder()
		{
			OracleTimestampBinder.init(this);
		}
	}
}
