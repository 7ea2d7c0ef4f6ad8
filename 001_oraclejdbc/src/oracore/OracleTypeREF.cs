namespace oracle.jdbc.oracore
{
	/// <summary>
	/// A reference to an object of a named object type (an attribute declared REF owner.name): type code 2006 (REF). A
	/// value of it must already be a database value (an oracle.sql.REF).
	/// </summary>
	public class OracleTypeREF : OracleType
	{
		internal OracleTypeREF(string fullName) : base(fullName)
		{
		}

		/// <summary>The full name (owner.name) of the object type referred to.</summary>
		public virtual string getFullName()
		{
			return getTypeName();
		}

		public override int getTypeCode()
		{
			return 2006;
		}
	}
}
