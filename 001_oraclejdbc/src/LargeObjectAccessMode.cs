namespace oracle.jdbc
{
	/// <summary>
	/// The mode a large object is opened in, as OracleBlob.open and OracleBfile.open take it. A
	/// Java-style enum; its modes come with the code that opens a large object on the server.
	/// </summary>
	[global::System.Serializable]
	public sealed partial class LargeObjectAccessMode : global::java.lang.Enum
	{
		private LargeObjectAccessMode(string name, int ordinal) : base(name, ordinal)
		{
		}
	}
}
