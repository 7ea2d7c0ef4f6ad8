namespace oracle.sql
{
	/// <summary>A Java object that stands for a database value of a user type (the values ORADataFactory makes).</summary>
	public interface ORAData
	{
	}
}
