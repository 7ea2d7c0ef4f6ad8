namespace oracle.sql
{
	/// <summary>A self-describing value (SYS.ANYDATA): an opaque value that carries its own type and data.</summary>
	public class ANYDATA : java.lang.Object, ORAData, oracle.jdbc.OracleData
	{
		private readonly OPAQUE opaque;

		public ANYDATA(OPAQUE opaque)
		{
			this.opaque = opaque;
		}

		/// <summary>The opaque value itself, as it goes to the database.</summary>
		public virtual Datum toDatum(java.sql.Connection conn)
		{
			return opaque;
		}
	}
}
