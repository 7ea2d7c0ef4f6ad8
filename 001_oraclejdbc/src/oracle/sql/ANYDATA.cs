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

		/// <summary>The value's JDBC object (OracleData): the Datum it is bound as (toDatum).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object toJDBCObject(java.sql.Connection conn)
		{
			return toDatum(conn);
		}

		/// <summary>The opaque value itself, as it goes to the database.</summary>
		public virtual Datum toDatum(java.sql.Connection conn)
		{
			return opaque;
		}
	}
}
