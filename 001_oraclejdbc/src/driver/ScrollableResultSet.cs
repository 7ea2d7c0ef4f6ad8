namespace oracle.jdbc.driver
{
	/// <summary>
	/// A result set that keeps the rows it has read: the rows of the result set under it (read forward) are copied
	/// into a row cache (OracleResultSetCache, rows and columns from 1) as the cursor first reaches them, so that
	/// they stay readable from the cache. An updatable result set over it changes the cache as its rows change in
	/// the database: removeRowInCache drops a deleted row, refreshRowsInCache reads changed rows again.
	/// </summary>
	internal class ScrollableResultSet : BaseResultSet
	{
		private readonly BaseResultSet resultSet;

		private readonly global::oracle.jdbc.OracleResultSetCache cache;

		private readonly int columnCount;

		// The rows in the cache, and whether the result set under it has none left.
		private int numRowsCached;

		private bool allRowsCached;

		// The current row, from 1; 0 before the first, numRowsCached + 1 after the last.
		private int currentRow;

		/// <summary>A result set that caches the rows of resultSet.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal ScrollableResultSet(BaseResultSet resultSet) : base(resultSet.connection)
		{
			this.resultSet = resultSet;
			columnCount = resultSet.getMetaData().getColumnCount();
			cache = new OracleResultSetCacheImpl(columnCount);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override bool next()
		{
			ensureOpen();
			if (currentRow > numRowsCached)
			{
				return false;
			}
			if (cacheRowsUpTo(currentRow + 1))
			{
				currentRow++;
				return true;
			}
			currentRow = numRowsCached + 1;
			return false;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override bool isBeforeFirst()
		{
			ensureOpen();
			return currentRow == 0 && cacheRowsUpTo(1);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override bool isAfterLast()
		{
			ensureOpen();
			return numRowsCached > 0 && currentRow > numRowsCached;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override int getRow()
		{
			ensureOpen();
			return currentRow >= 1 && currentRow <= numRowsCached ? currentRow : 0;
		}

		/// <summary>The column (from 1) of the current row, from the cache; error 21 without a current row, 3 for a column out of range.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::oracle.sql.Datum getOracleObject(int columnIndex)
		{
			ensureOpen();
			if (currentRow < 1 || currentRow > numRowsCached)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 21);
				exception.fillInStackTrace();
				throw exception;
			}
			if (columnIndex < 1 || columnIndex > columnCount)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 3);
				exception.fillInStackTrace();
				throw exception;
			}
			global::oracle.sql.Datum datum = (global::oracle.sql.Datum)cache.get(currentRow, columnIndex);
			lastWasNull = datum == null;
			return datum;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.ResultSetMetaData getMetaData()
		{
			return resultSet.getMetaData();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.Statement getStatement()
		{
			return resultSet.getStatement();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.SQLWarning getWarnings()
		{
			return resultSet.getWarnings();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void clearWarnings()
		{
			resultSet.clearWarnings();
		}

		/// <summary>Closes the result set and the one under it.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void close()
		{
			if (closed)
			{
				return;
			}
			base.close();
			resultSet.close();
			cache.close();
		}

		/// <summary>
		/// Drops the row (from 1) from the cache, as it was deleted in the database: the rows after it move up one,
		/// and a cursor on it or after it moves back one, so that next goes to the row that followed.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void removeRowInCache(int row)
		{
			if (row < 1 || row > numRowsCached)
			{
				return;
			}
			cache.remove(row);
			numRowsCached--;
			if (currentRow >= row)
			{
				currentRow--;
			}
		}

		/// <summary>
		/// Reads count rows from row (from 1) again from the database, fetching in the direction given (1000
		/// forward), so that the cache holds their values as they are now: a query by the rows' ROWIDs, which needs
		/// the server. The query's execute call is not among the driver's messages: the unsupported-feature error
		/// (23), and the cache keeps the rows as they were.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void refreshRowsInCache(int row, int count, int direction)
		{
			ensureOpen();
			throw unsupported();
		}

		// Reads rows from the result set under this one into the cache until row is in it; false when there are
		// fewer rows.
		private bool cacheRowsUpTo(int row)
		{
			while (numRowsCached < row && !allRowsCached)
			{
				if (!resultSet.next())
				{
					allRowsCached = true;
					break;
				}
				numRowsCached++;
				for (int column = 1; column <= columnCount; column++)
				{
					cache.put(numRowsCached, column, resultSet.getOracleObject(column));
				}
			}
			return row <= numRowsCached;
		}
	}
}
