namespace oracle.jdbc.driver
{
	/// <summary>
	/// A result set whose rows can be changed (concurrency CONCUR_UPDATABLE): it reads through the result set under
	/// it (resultSet), whose query reads the ROWID first, hidden: the user's column a is column a + 1 there, and
	/// column 1 is the row's ROWID. Changes wait in a row buffer until they are sent:
	/// - updateXXX on a current row keeps the value in the row buffer (rowBuffer[a], with m_nullIndicator[a] for SQL
	///   NULL) and marks the row as being updated (isUpdating); updateRow sends an UPDATE of the changed columns,
	///   cancelRowUpdates (and moving with next) drops them. While a change waits, reading the column gives the new
	///   value.
	/// - moveToInsertRow starts an empty insert row (isInserting), which updateXXX fills; insertRow sends an INSERT of
	///   every column (those not set as NULL); moveToCurrentRow drops it.
	/// - deleteRow sends a DELETE of the current row.
	/// The statements are made on the connection from the query's SQL (OracleSql's getUpdate/Insert/
	/// DeleteSqlForUpdatableResultSet): the query's own parameters are bound first (copied from the statement that ran
	/// it, scrollStmt), then the values, then the row's ROWID. Sending them is an execution, which needs the server.
	/// </summary>
	internal sealed partial class UpdatableResultSet
	{
		private static readonly global::ikvm.@internal.CallerID callerId = new UpdatableResultSetCallerID();

		/// <summary>The result set under this one (its column 1 is the ROWID).</summary>
		internal BaseResultSet resultSet;

		/// <summary>The statement whose query gave the rows; its parameters are copied into the generated statements.</summary>
		internal OraclePreparedStatement scrollStmt;

		/// <summary>The generated statements: UPDATE (made for each updateRow), INSERT and DELETE (kept until close).</summary>
		internal OraclePreparedStatement updateStmt;

		internal OraclePreparedStatement insertStmt;

		internal OraclePreparedStatement deleteStmt;

		/// <summary>Whether the result set under this one keeps its rows (a ScrollableResultSet), which must then follow the changes.</summary>
		internal bool isCachedRset;

		/// <summary>The row buffer: the values set by updateXXX, by column (index 0, the ROWID, is never set).</summary>
		internal object[] rowBuffer;

		/// <summary>Which columns of the row buffer were set to SQL NULL.</summary>
		internal bool[] m_nullIndicator;

		/// <summary>The type information given with a column's value (null rows for columns that got none).</summary>
		internal int[][] typeInfo;

		/// <summary>A change of the current row waits (isUpdating); the cursor is on the insert row (isInserting).</summary>
		internal bool isUpdating;

		internal bool isInserting;

		/// <summary>The columns the generated UPDATE or INSERT sets, in order.</summary>
		internal int[] indexColsChanged;

		/// <summary>The description of the columns the user sees; made when first asked for.</summary>
		internal global::java.sql.ResultSetMetaData rsetMetaData;

		/// <summary>
		/// How the last column read is to be told to wasNull: 1 it was SQL NULL from the row buffer, 2 it was a value
		/// from the row buffer, 4 it came from the result set under this one (which knows); 0 before any read.
		/// </summary>
		internal int wasNullSource;

		/// <summary>A result set that changes the rows of resultSet, which the statement scrollStmt's query gave.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal UpdatableResultSet(OraclePreparedStatement scrollStmt, BaseResultSet resultSet) : base(scrollStmt.connection)
		{
			this.scrollStmt = scrollStmt;
			this.resultSet = resultSet;
			isCachedRset = resultSet is ScrollableResultSet;
		}

		/// <summary>The caller identity of the class, for the privileged action of updateObject.</summary>
		internal static global::ikvm.@internal.CallerID aat()
		{
			return callerId;
		}

		/// <summary>The columns the result set under this one reads: the ROWID and the user's.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal int getColumnCount()
		{
			return resultSet.getMetaData().getColumnCount();
		}

		/// <summary>The description of the columns of the result set under this one: the ROWID first, then the user's.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal object getInternalMetadata()
		{
			return resultSet.getMetaData();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::java.sql.ResultSetMetaData getMetaData()
		{
			ensureOpen();
			return (global::java.sql.ResultSetMetaData)getInternalMetadata();
		}

		/// <summary>
		/// The column (from 1) of the current row: the value waiting in the row buffer while a change waits or on the
		/// insert row (a column of the insert row not set is SQL NULL), else the row's value from the result set
		/// under this one. A column outside 1 to the user's count raises error 3.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override global::oracle.sql.Datum getOracleObject(int a)
		{
			lock (connection)
			{
				ensureOpen();
				if (a < 1 || a > getColumnCount() - 1)
				{
					global::java.sql.SQLException x = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 3);
					x.fillInStackTrace();
					throw x;
				}
				if ((isUpdating || isInserting) && isColumnSet(a))
				{
					wasNullSource = m_nullIndicator[a] ? 1 : 2;
					return rowBuffer[a] as global::oracle.sql.Datum;
				}
				if (isInserting)
				{
					wasNullSource = 1;
					return null;
				}
				wasNullSource = 4;
				return resultSet.getOracleObject(a + 1);
			}
		}

		// Whether updateXXX set the column (to a value or to SQL NULL).
		private bool isColumnSet(int a)
		{
			return rowBuffer != null && (rowBuffer[a] != null || m_nullIndicator[a]);
		}

		// ===== the stream and LOB forms of updateXXX =====

		/// <summary>
		/// Sets the column to a new temporary CLOB (form 1) or NCLOB (form 2) holding c bytes of the stream, as
		/// updateNClob(int, InputStream, int) does: the LOB is made on the connection and freed with the row's
		/// values.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void updateClob(int a, global::java.io.InputStream b, int c, short form)
		{
			if (form == 2)
			{
				updateNClob(a, b, c);
				return;
			}
			global::java.sql.Clob clob = connection.createClob();
			addToTempLobsToFree(clob);
			int bufferSize = ((global::oracle.sql.CLOB)(object)clob).getBufferSize();
			global::java.io.OutputStream outputStream = clob.setAsciiStream(1L);
			byte[] array = new byte[bufferSize];
			long num = c;
			try
			{
				while (num > 0L)
				{
					int num2 = b.read(array, 0, global::java.lang.Math.min(bufferSize, (int)num));
					if (num2 == -1)
					{
						break;
					}
					outputStream.write(array, 0, num2);
					num -= num2;
				}
				outputStream.close();
				updateClob(a, clob);
			}
			catch (global::java.io.IOException ex)
			{
				global::java.sql.SQLException x = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ex);
				x.fillInStackTrace();
				throw x;
			}
		}

		/// <summary>As updateClob(int, Reader, long) and updateNClob(int, Reader, long) by the form: c characters of the reader.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void updateClob(int a, global::java.io.Reader b, long c, short form)
		{
			if (form == 2)
			{
				updateNClob(a, b, c);
				return;
			}
			global::java.sql.Clob clob = connection.createClob();
			addToTempLobsToFree(clob);
			int bufferSize = ((global::oracle.sql.CLOB)(object)clob).getBufferSize();
			global::java.io.Writer writer = clob.setCharacterStream(1L);
			char[] array = new char[bufferSize];
			long num = c;
			try
			{
				while (num > 0L)
				{
					int num2 = b.read(array, 0, global::java.lang.Math.min(bufferSize, (int)num));
					if (num2 == -1)
					{
						break;
					}
					writer.write(array, 0, num2);
					num -= num2;
				}
				writer.close();
				updateClob(a, clob);
			}
			catch (global::java.io.IOException ex)
			{
				global::java.sql.SQLException x = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), ex);
				x.fillInStackTrace();
				throw x;
			}
		}

		/// <summary>Sets the column to the CLOB (the driver's, a Datum; null: SQL NULL).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void updateClob(int a, global::java.sql.Clob b)
		{
			updateObject(a, b);
		}

		/// <summary>Sets the column to the NCLOB (the driver's, a Datum; null: SQL NULL).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void updateNClob(int a, global::java.sql.NClob b)
		{
			updateObject(a, b);
		}

		/// <summary>Sets the column to the BLOB (the driver's, a Datum; null: SQL NULL).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void updateBlob(int a, global::java.sql.Blob b)
		{
			updateObject(a, b);
		}

		// ===== update, insert, delete and their cancelling =====

		/// <summary>
		/// Sends the waiting change of the current row: an UPDATE of the changed columns (nothing when none waits).
		/// Not on the insert row (error 83); a current row is needed (error 82). Once the UPDATE has run, a cached
		/// result set reads the row again and the change is dropped; otherwise the row buffer keeps showing the new
		/// values until the cursor moves.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public void updateRow()
		{
			lock (connection)
			{
				ensureOpen();
				ensureOnCurrentRow();
				if (isUpdating)
				{
					prepareUpdateRowStatement();
					prepareUpdateRowBinds();
					executeUpdateRow();
				}
			}
		}

		/// <summary>Deletes the current row in the database: a DELETE by its ROWID. Not on the insert row (error 83); a current row is needed (error 82).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public void deleteRow()
		{
			lock (connection)
			{
				ensureOpen();
				ensureOnCurrentRow();
				prepareDeleteRowStatement();
				prepareDeleteRowBinds();
				executeDeleteRow();
			}
		}

		/// <summary>Moves to the insert row, empty: a waiting change of the current row is dropped.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public void moveToInsertRow()
		{
			lock (connection)
			{
				ensureOpen();
				cancelRowChanges();
				isInserting = true;
			}
		}

		/// <summary>Leaves the insert row for the current row; the insert row's values are dropped.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public void moveToCurrentRow()
		{
			lock (connection)
			{
				ensureOpen();
				cancelRowInserts();
			}
		}

		/// <summary>
		/// Sends the insert row: an INSERT of every column, those not set as SQL NULL. Only on the insert row (error
		/// 84). Once it has run, the insert row is empty again.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public void insertRow()
		{
			lock (connection)
			{
				ensureOpen();
				if (!isInserting)
				{
					global::java.sql.SQLException x = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 84);
					x.fillInStackTrace();
					throw x;
				}
				prepareInsertRowStatement();
				prepareInsertRowBinds();
				executeInsertRow();
			}
		}

		/// <summary>Drops what waits: the insert row's values, and a change of the current row.</summary>
		internal void cancelRowChanges()
		{
			cancelRowInserts();
			if (isUpdating)
			{
				isUpdating = false;
				clearRowBuffer();
			}
		}

		/// <summary>Leaves the insert row, dropping its values; nothing when the cursor is not on it.</summary>
		internal void cancelRowInserts()
		{
			if (isInserting)
			{
				isInserting = false;
				clearRowBuffer();
			}
		}

		// Not on the insert row (error 83), on a row (error 82).
		private void ensureOnCurrentRow()
		{
			if (isInserting)
			{
				global::java.sql.SQLException x = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 83);
				x.fillInStackTrace();
				throw x;
			}
			if (isBeforeFirst() || isAfterLast() || getRow() == 0)
			{
				global::java.sql.SQLException x = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 82);
				x.fillInStackTrace();
				throw x;
			}
		}

		// The UPDATE of the changed columns (indexColsChanged), made for this call (executeUpdateRow closes it).
		private void prepareUpdateRowStatement()
		{
			int count = 0;
			int[] changed = new int[getColumnCount()];
			for (int i = 1; i < getColumnCount(); i++)
			{
				if (isColumnSet(i))
				{
					changed[count++] = i;
				}
			}
			indexColsChanged = new int[count];
			global::System.Array.Copy(changed, indexColsChanged, count);
			updateStmt = prepareGenerated(((OracleStatement)(object)scrollStmt).sqlObject.getUpdateSqlForUpdatableResultSet(this));
		}

		// The query's parameters, the changed columns' values, the ROWID.
		private void prepareUpdateRowBinds()
		{
			int a = prepareSubqueryBinds(updateStmt, 1);
			for (int i = 0; i < indexColsChanged.Length; i++)
			{
				updateStmt.setOracleObject(a++, rowBuffer[indexColsChanged[i]] as global::oracle.sql.Datum);
			}
			prepareCompareSelfBinds(updateStmt, a);
		}

		// The INSERT of every user column, made once and kept until close.
		private void prepareInsertRowStatement()
		{
			if (insertStmt == null)
			{
				indexColsChanged = new int[getColumnCount() - 1];
				for (int i = 0; i < indexColsChanged.Length; i++)
				{
					indexColsChanged[i] = i + 1;
				}
				insertStmt = prepareGenerated(((OracleStatement)(object)scrollStmt).sqlObject.getInsertSqlForUpdatableResultSet(this));
			}
		}

		// The query's parameters, then each column's value (SQL NULL for one not set).
		private void prepareInsertRowBinds()
		{
			int a = prepareSubqueryBinds(insertStmt, 1);
			for (int i = 1; i < getColumnCount(); i++)
			{
				insertStmt.setOracleObject(a++, isColumnSet(i) ? rowBuffer[i] as global::oracle.sql.Datum : null);
			}
		}

		// Runs the INSERT: it must insert one row (else error 85); the insert row is emptied.
		private void executeInsertRow()
		{
			if (insertStmt.executeUpdate() != 1)
			{
				global::java.sql.SQLException x = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 85);
				x.fillInStackTrace();
				throw x;
			}
			clearRowBuffer();
		}

		// A generated statement, prepared on the connection as prepareDeleteRowStatement does: the driver's statement
		// under the wrapper the connection hands out, with the query's timeout and, when the query holds JDBC
		// escapes, escape processing.
		private OraclePreparedStatement prepareGenerated(string sql)
		{
			global::java.sql.PreparedStatement preparedStatement = connection.prepareStatement(sql);
			OraclePreparedStatement statement = (OraclePreparedStatement)((OraclePreparedStatementWrapper)preparedStatement).preparedStatement;
			((OracleStatement)statement).setQueryTimeout(((global::java.sql.Statement)scrollStmt).getQueryTimeout());
			if (((OracleStatement)(object)scrollStmt).sqlObject.generatedSqlNeedEscapeProcessing())
			{
				((OracleStatement)statement).setEscapeProcessing(true);
			}
			return statement;
		}

		// The caller identity of UpdatableResultSet (see aat).
		private sealed class UpdatableResultSetCallerID : global::ikvm.@internal.CallerID
		{
		}
	}
}
