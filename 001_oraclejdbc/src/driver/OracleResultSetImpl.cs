namespace oracle.jdbc.driver
{
	/// <summary>
	/// The rows a query fetched, read forward (next) in the order the server sent them: each row holds a Datum per
	/// column (null for SQL NULL), as the statement's columns decoded them. Reading a column needs a current row
	/// (error 21 before the first and after the last) and a column number from 1 to the count (error 3).
	/// </summary>
	internal class OracleResultSetImpl : BaseResultSet
	{
		/// <summary>The statement whose query gave the rows.</summary>
		internal OracleStatement statement;

		private readonly OracleResultSetMetaData metaData;

		private readonly global::oracle.sql.Datum[][] rows;

		// The current row, from 1; 0 before the first, rows.Length + 1 after the last.
		private int currentRow;

		internal OracleResultSetImpl(PhysicalConnection connection, OracleStatement statement, OracleResultSetMetaData metaData, global::oracle.sql.Datum[][] rows) : base(connection)
		{
			this.statement = statement;
			this.metaData = metaData;
			this.rows = rows;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override bool next()
		{
			ensureOpen();
			if (currentRow <= rows.Length)
			{
				currentRow++;
			}
			return currentRow <= rows.Length;
		}

		public override bool isBeforeFirst()
		{
			ensureOpen();
			return rows.Length > 0 && currentRow == 0;
		}

		public override bool isAfterLast()
		{
			ensureOpen();
			return rows.Length > 0 && currentRow > rows.Length;
		}

		public override int getRow()
		{
			ensureOpen();
			return currentRow >= 1 && currentRow <= rows.Length ? currentRow : 0;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::oracle.sql.Datum getOracleObject(int columnIndex)
		{
			ensureOpen();
			if (currentRow < 1 || currentRow > rows.Length)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 21);
				exception.fillInStackTrace();
				throw exception;
			}
			if (columnIndex < 1 || columnIndex > metaData.getColumnCount())
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 3);
				exception.fillInStackTrace();
				throw exception;
			}
			global::oracle.sql.Datum datum = rows[currentRow - 1][columnIndex - 1];
			lastWasNull = datum == null;
			return datum;
		}

		public override global::java.sql.ResultSetMetaData getMetaData()
		{
			return metaData;
		}

		public override global::java.sql.Statement getStatement()
		{
			return statement;
		}
	}
}
