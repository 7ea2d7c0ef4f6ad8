namespace oracle.jdbc.driver
{
	/// <summary>
	/// The updatable result set, whose body (UpdatableResultSet.cs, on BaseResultSet) is not in the
	/// build yet; ProxyDelegateAction, which is, names the class and keeps the result set it runs
	/// for. This piece declares the class so that the name exists; it adds no member.
	/// </summary>
	internal sealed partial class UpdatableResultSet
	{
	}
}
