namespace oracle.jdbc.oracore
{
	/// <summary>
	/// NUMBER (and INTEGER, DECIMAL and the other numeric names): a Java number becomes an oracle.sql.NUMBER. Its type
	/// code is 3 (DECIMAL) for DECIMAL and 2 (NUMERIC) for the others; precision and scale are those the data dictionary
	/// gives (0 where it gives none).
	/// </summary>
	public class OracleTypeNUMBER : OracleType
	{
		private readonly int precision;

		private readonly int scale;

		internal OracleTypeNUMBER(string typeName, int precision, int scale) : base(typeName)
		{
			this.precision = precision;
			this.scale = scale;
		}

		public override int getTypeCode()
		{
			return getTypeName() == "DECIMAL" ? 3 : 2;
		}

		public override int getPrecision()
		{
			return precision;
		}

		public override int getScale()
		{
			return scale;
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
