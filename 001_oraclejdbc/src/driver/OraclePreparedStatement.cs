namespace oracle.jdbc.driver
{
	/// <summary>
	/// A statement with ? parameters. The setXXX calls keep each row's values in the parameter
	/// arrays below, indexed [row][parameter] (both zero-based); at execution each parameter's
	/// binder puts them into the bind buffers in the wire format.
	/// The values of setInt and setString are kept for the current row in parameterInt and
	/// parameterString. Closing the statement puts it into the connection's statement cache while
	/// implicit caching is on, so that prepareStatement with the same SQL gives it back.
	/// </summary>
	internal abstract class OraclePreparedStatement : OracleStatement, global::oracle.jdbc.@internal.OraclePreparedStatement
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

		/// <summary>Values of setInt, and of setString, for each row and parameter (null where none is set).</summary>
		internal java.lang.Integer[][] parameterInt;

		internal string[][] parameterString;

		/// <summary>The row that the setXXX calls fill (the rows before it wait in the Oracle-style batch).</summary>
		internal int currentRank;

		internal OraclePreparedStatement(PhysicalConnection connection, string sql) : base(connection)
		{
			sqlText = sql;
			cachedUTCUSCalendar = java.util.Calendar.getInstance(java.util.TimeZone.getTimeZone("UTC"));
		}

		/// <summary>A prepared statement the connection makes (see OracleStatement's constructor).</summary>
		internal OraclePreparedStatement(PhysicalConnection connection, string sql, int batch, int rowPrefetch, int resultSetType, int resultSetConcurrency) : base(connection, batch, rowPrefetch, resultSetType, resultSetConcurrency)
		{
			sqlText = sql;
			cachedUTCUSCalendar = java.util.Calendar.getInstance(java.util.TimeZone.getTimeZone("UTC"));
		}

		/// <summary>Sets parameter parameterIndex (from 1) of the current row to an int.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setInt(int parameterIndex, int x)
		{
			int index = checkParameterIndex(parameterIndex);
			parameterInt = ensureRow(parameterInt, index);
			parameterInt[currentRank][index] = java.lang.Integer.valueOf(x);
			if (parameterString != null && parameterString.Length > currentRank && parameterString[currentRank] != null && parameterString[currentRank].Length > index)
			{
				parameterString[currentRank][index] = null;
			}
		}

		/// <summary>Sets parameter parameterIndex (from 1) of the current row to a string (null: SQL NULL).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setString(int parameterIndex, string x)
		{
			int index = checkParameterIndex(parameterIndex);
			parameterString = ensureRow(parameterString, index);
			parameterString[currentRank][index] = x;
			if (parameterInt != null && parameterInt.Length > currentRank && parameterInt[currentRank] != null && parameterInt[currentRank].Length > index)
			{
				parameterInt[currentRank][index] = null;
			}
		}

		/// <summary>Runs the statement's SQL with the parameters set (see OracleStatement.executeInternal) and gives its rows.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.ResultSet executeQuery()
		{
			ensureOpen();
			if (sqlObject == null)
			{
				setSql(sqlText);
			}
			return executeInternal();
		}

		/// <summary>
		/// Sends the rows waiting in the Oracle-style batch and gives how many rows they changed; 0 without a
		/// row waiting.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int sendBatch()
		{
			ensureOpen();
			if (validRows == 0)
			{
				return 0;
			}
			if (sqlObject == null)
			{
				setSql(sqlText);
			}
			executeInternal();
			validRows = 0;
			return 0;
		}

		internal override bool isOracleBatchStyle()
		{
			return batch > 1;
		}

		/// <summary>
		/// Closes the statement: into the connection's statement cache while implicit caching is on (the rows
		/// waiting in its batch are dropped), else for good.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void close()
		{
			lock (connection)
			{
				if (closed)
				{
					return;
				}
				LRUStatementCache cache = connection.statementCache;
				if (cache != null && cache.getImplicitCachingEnabled() && cache.getCacheSize() > 0)
				{
					softClose();
					cache.addToImplicitCache(this, sqlText, resultSetType, resultSetConcurrency, this is OracleCallableStatement);
				}
				else
				{
					hardClose();
				}
			}
		}

		/// <summary>Closing for good also forgets the parameters set.</summary>
		internal override void hardClose()
		{
			base.hardClose();
			parameterInt = null;
			parameterString = null;
			currentRank = 0;
		}

		// The zero-based index of parameter parameterIndex, after the checks: the statement is open (error 9) and
		// the index is 1 or more (error 3).
		private int checkParameterIndex(int parameterIndex)
		{
			ensureOpen();
			if (parameterIndex < 1)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 3);
				exception.fillInStackTrace();
				throw exception;
			}
			return parameterIndex - 1;
		}

		// The table with room for the current row and the index.
		private T[][] ensureRow<T>(T[][] table, int index)
		{
			if (table == null || table.Length <= currentRank)
			{
				global::System.Array.Resize(ref table, currentRank + 1);
			}
			if (table[currentRank] == null || table[currentRank].Length <= index)
			{
				T[] row = table[currentRank];
				global::System.Array.Resize(ref row, index + 1);
				table[currentRank] = row;
			}
			return table;
		}
	}
}
