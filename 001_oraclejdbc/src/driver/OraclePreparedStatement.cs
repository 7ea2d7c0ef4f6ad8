namespace oracle.jdbc.driver
{
	/// <summary>
	/// A statement with ? parameters. The setXXX calls keep each row's values in the parameter
	/// arrays below, indexed [row][parameter] (both zero-based); at execution each parameter's
	/// binder puts them into the bind buffers in the wire format.
	/// </summary>
	internal abstract class OraclePreparedStatement : OracleStatement
	{
		/// <summary>The SQL text as the caller gave it.</summary>
		internal string sqlText;

		/// <summary>Values of setDate: the java.sql.Date of each row and parameter.</summary>
		internal java.sql.Date[][] parameterDate;

		/// <summary>
		/// Values already in the database's format (DATE, TIMESTAMP, intervals, ROWIDs, pickled
		/// objects): their bytes for each row and parameter.
		/// </summary>
		internal byte[][][] parameterDatum;

		/// <summary>The object type of each object parameter (STRUCT) of each row.</summary>
		internal global::oracle.jdbc.oracore.OracleTypeADT[][] parameterOtype;

		/// <summary>Each object parameter's pickled bytes in the previous execution.</summary>
		internal byte[][] lastBoundTypeBytes;

		/// <summary>Each object parameter's object type in the previous execution.</summary>
		internal global::oracle.jdbc.oracore.OracleTypeADT[] lastBoundTypeOtypes;

		/// <summary>
		/// The bind buffers of the previous execution, which a copying binder copies from for
		/// the first row: the bytes, and the indicators (null indicators and lengths).
		/// </summary>
		internal byte[] lastBoundBytes;

		internal short[] lastBoundInds;

		/// <summary>Where each parameter's bytes start in lastBoundBytes.</summary>
		internal int[] lastBoundByteOffsets;

		/// <summary>Where each parameter's null indicator is in lastBoundInds.</summary>
		internal int[] lastBoundIndOffsets;

		/// <summary>Where each parameter's length is in lastBoundInds.</summary>
		internal int[] lastBoundLenOffsets;

		/// <summary>
		/// A calendar in UTC that the date binders set to the instant they bind, kept so that
		/// none is made per value.
		/// </summary>
		internal java.util.Calendar cachedUTCUSCalendar;

		internal OraclePreparedStatement(PhysicalConnection connection, string sql) : base(connection)
		{
			sqlText = sql;
			cachedUTCUSCalendar = java.util.Calendar.getInstance(java.util.TimeZone.getTimeZone("UTC"));
		}
	}
}
