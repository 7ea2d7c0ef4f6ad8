/*
 * Turns a Java date value into a DATE datum: null and existing datums go to the base, a Timestamp
 * is used as it is, and any other java.util.Date is first rebuilt as a Timestamp.
 */
namespace oracle.jdbc.oracore
{
	/// <summary>DATE: a java.util.Date (java.sql.Date, Time, Timestamp) becomes an oracle.sql.DATE.</summary>
	public class OracleTypeDATE : OracleType
	{
		internal OracleTypeDATE(string typeName) : base(typeName)
		{
		}

		/// <summary>91 (DATE).</summary>
		public override int getTypeCode()
		{
			return 91;
		}

		internal override oracle.sql.Datum toDatum(object value, java.sql.Connection conn)
		{
			if (value == null || value is oracle.sql.Datum)
			{
				return base.toDatum(value, conn);
			}
			java.sql.Timestamp timestamp = value as java.sql.Timestamp;
			if (timestamp == null)
			{
				java.util.Date date = value as java.util.Date;
				if (date == null)
				{
					throw conversionFailed(value);
				}
				// Built from the epoch milliseconds, so java.sql.Date and Time values also reach
				// DATE as a Timestamp.
				timestamp = new java.sql.Timestamp(date.getTime());
			}
			return new oracle.sql.DATE(timestamp);
		}
	}
}
