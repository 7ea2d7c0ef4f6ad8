namespace oracle.jdbc.aq
{
	/// <summary>
	/// A sender or recipient of a queued message. AQFactory.createAQAgent makes one; message
	/// properties accept only the agents it makes.
	/// </summary>
	public partial interface AQAgent
	{
	}
}
