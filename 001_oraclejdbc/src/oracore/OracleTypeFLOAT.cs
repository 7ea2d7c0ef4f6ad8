namespace oracle.jdbc.oracore
{
	/// <summary>
	/// FLOAT (and REAL and DOUBLE PRECISION, which are FLOATs of a given binary precision): a number like NUMBER's, with
	/// type code 6 (FLOAT); its precision is the binary precision the data dictionary gives.
	/// </summary>
	public class OracleTypeFLOAT : OracleTypeNUMBER
	{
		internal OracleTypeFLOAT(string typeName, int precision) : base(typeName, precision, 0)
		{
		}

		public override int getTypeCode()
		{
			return 6;
		}
	}
}
