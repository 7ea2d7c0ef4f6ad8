namespace oracle.jdbc.dcn
{
	/// <summary>
	/// A registration for database change notifications, as registerDatabaseChangeNotification makes it and
	/// getDatabaseChangeRegistration and unregisterDatabaseChangeNotification take it. Only the type is used here.
	/// </summary>
	public partial interface DatabaseChangeRegistration
	{
	}
}
