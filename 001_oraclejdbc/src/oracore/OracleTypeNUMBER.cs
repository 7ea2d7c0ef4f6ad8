namespace oracle.jdbc.oracore
{
	/// <summary>NUMBER (and INTEGER, FLOAT and the other numeric names): a Java number becomes an oracle.sql.NUMBER.</summary>
	public class OracleTypeNUMBER : OracleType
	{
		internal OracleTypeNUMBER(string typeName) : base(typeName)
		{
		}

		/// <summary>
		/// A java.lang number, a BigDecimal, a .NET number, a decimal string or a java.lang.Boolean (1 or 0) becomes a
		/// NUMBER; what is not a number raises error 59.
		/// </summary>
		internal override oracle.sql.Datum toDatum(object value, java.sql.Connection conn)
		{
			if (value == null || value is oracle.sql.Datum)
			{
				return base.toDatum(value, conn);
			}
			string text;
			if (value is java.lang.Boolean)
			{
				text = value.ToString() == "true" ? "1" : "0";
			}
			else if (value is double)
			{
				text = ((double)value).ToString("R", System.Globalization.CultureInfo.InvariantCulture);
			}
			else if (value is float)
			{
				text = ((float)value).ToString("R", System.Globalization.CultureInfo.InvariantCulture);
			}
			else if (value is System.IConvertible)
			{
				text = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
			}
			else
			{
				// Java's numbers and BigDecimal give their decimal text (possibly with an exponent).
				text = value.ToString();
			}
			byte[] bytes = oracle.sql.NUMBER.toBytes(text);
			if (bytes == null)
			{
				throw conversionFailed(value);
			}
			return new oracle.sql.NUMBER(bytes);
		}
	}
}
