namespace oracle.jdbc.driver
{
	/// <summary>Copying binder for UROWID values; type and length as T4CURowidBinder's.</summary>
	internal sealed class T4CURowidCopyingBinder : ByteCopyingBinder
	{
		internal T4CURowidCopyingBinder()
		{
			T4CURowidBinder.init(this);
		}
	}
}
