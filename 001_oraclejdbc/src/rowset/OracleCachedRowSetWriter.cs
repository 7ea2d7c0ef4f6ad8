namespace oracle.jdbc.rowset
{
	/// <summary>
	/// The writer of the driver's cached row set (its acceptChanges): over the row set's connection
	/// it deletes the rows marked deleted, inserts the rows inserted and updates the rows updated,
	/// one statement a row, in row order. A row is found by the values it was read with (all
	/// columns: "C = ?", or "C IS NULL" for a null). The table is the one the column description
	/// names, else the one after FROM in the row set's command (error 321 when there is none).
	/// Committing is left to the row set.
	/// </summary>
	public partial class OracleCachedRowSetWriter : global::java.lang.Object, global::javax.sql.RowSetWriter, global::java.io.Serializable.__Interface
	{
		/// <summary>
		/// Writes the changes of the caller (an OracleCachedRowSet). False, and no further row
		/// written, when a row to delete or update is no longer as it was read (no row changed).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool writeData(global::javax.sql.RowSetInternal caller)
		{
			OracleCachedRowSet rowSet = (OracleCachedRowSet)caller;
			global::java.sql.Connection connection = caller.getConnection();
			global::java.sql.ResultSetMetaData metaData = rowSet.getMetaData();
			string table = null;
			int columns = rowSet.colCount;
			foreach (object element in rowSet.rows.toArray())
			{
				OracleRow row = (OracleRow)element;
				if (!row.isRowDeleted() && !row.isRowInserted() && !row.isRowUpdated())
				{
					continue;
				}
				table = table ?? tableName(rowSet, metaData);
				if (row.isRowDeleted())
				{
					// A row inserted and deleted again never reached the table.
					if (!row.isRowInserted() && !deleteRow(connection, metaData, table, columns, row))
					{
						return false;
					}
				}
				else if (row.isRowInserted())
				{
					insertRow(connection, metaData, table, columns, row);
				}
				else if (row.isRowUpdated() && !updateRow(connection, metaData, table, columns, row))
				{
					return false;
				}
			}
			return true;
		}

		private static bool deleteRow(global::java.sql.Connection connection, global::java.sql.ResultSetMetaData metaData, string table, int columns, OracleRow row)
		{
			global::System.Text.StringBuilder sql = new global::System.Text.StringBuilder("DELETE FROM ").Append(table);
			global::System.Collections.Generic.List<object[]> binds = new global::System.Collections.Generic.List<object[]>();
			appendWhere(sql, binds, metaData, columns, row);
			return run(connection, sql.ToString(), binds) > 0;
		}

		private static void insertRow(global::java.sql.Connection connection, global::java.sql.ResultSetMetaData metaData, string table, int columns, OracleRow row)
		{
			global::System.Text.StringBuilder sql = new global::System.Text.StringBuilder("INSERT INTO ").Append(table).Append(" (");
			global::System.Text.StringBuilder marks = new global::System.Text.StringBuilder();
			global::System.Collections.Generic.List<object[]> binds = new global::System.Collections.Generic.List<object[]>();
			for (int i = 1; i <= columns; i++)
			{
				sql.Append(i > 1 ? ", " : "").Append(metaData.getColumnName(i));
				marks.Append(i > 1 ? ", ?" : "?");
				binds.Add(bindOf(metaData, row, i, row.getColumn(i)));
			}
			sql.Append(") VALUES (").Append(marks).Append(')');
			run(connection, sql.ToString(), binds);
		}

		private static bool updateRow(global::java.sql.Connection connection, global::java.sql.ResultSetMetaData metaData, string table, int columns, OracleRow row)
		{
			global::System.Text.StringBuilder sql = new global::System.Text.StringBuilder("UPDATE ").Append(table).Append(" SET ");
			global::System.Collections.Generic.List<object[]> binds = new global::System.Collections.Generic.List<object[]>();
			for (int i = 1; i <= columns; i++)
			{
				if (row.isColumnChanged(i))
				{
					sql.Append(binds.Count > 0 ? ", " : "").Append(metaData.getColumnName(i)).Append(" = ?");
					binds.Add(bindOf(metaData, row, i, row.getColumn(i)));
				}
			}
			if (binds.Count == 0)
			{
				// Marked updated with every change dropped since: nothing to write.
				return true;
			}
			appendWhere(sql, binds, metaData, columns, row);
			return run(connection, sql.ToString(), binds) > 0;
		}

		// " WHERE A = ? AND B IS NULL ..." over the values the row was read with.
		private static void appendWhere(global::System.Text.StringBuilder sql, global::System.Collections.Generic.List<object[]> binds, global::java.sql.ResultSetMetaData metaData, int columns, OracleRow row)
		{
			object[] original = row.getOriginalRow();
			for (int i = 1; i <= columns; i++)
			{
				sql.Append(i > 1 ? " AND " : " WHERE ").Append(metaData.getColumnName(i));
				if (original[i - 1] == null)
				{
					sql.Append(" IS NULL");
				}
				else
				{
					sql.Append(" = ?");
					binds.Add(new object[] { original[i - 1], global::java.lang.Integer.valueOf(metaData.getColumnType(i)), global::java.lang.Boolean.FALSE });
				}
			}
		}

		// A bind: the value, the column's SQL type (for a null) and whether it is national text.
		private static object[] bindOf(global::java.sql.ResultSetMetaData metaData, OracleRow row, int column, object value)
		{
			return new object[] { value, global::java.lang.Integer.valueOf(metaData.getColumnType(column)), global::java.lang.Boolean.valueOf(row.isColumnNational(column)) };
		}

		// Prepares the statement, binds in order and runs it; the number of rows it changed.
		private static int run(global::java.sql.Connection connection, string sql, global::System.Collections.Generic.List<object[]> binds)
		{
			global::java.sql.PreparedStatement statement = connection.prepareStatement(sql);
			try
			{
				for (int i = 0; i < binds.Count; i++)
				{
					object value = binds[i][0];
					if (value == null)
					{
						statement.setNull(i + 1, ((global::java.lang.Integer)binds[i][1]).intValue());
					}
					else if (((global::java.lang.Boolean)binds[i][2]).booleanValue())
					{
						statement.setNString(i + 1, value.ToString());
					}
					else
					{
						statement.setObject(i + 1, value);
					}
				}
				return statement.executeUpdate();
			}
			finally
			{
				statement.close();
			}
		}

		// The table of the first column as the description names it; else the word after FROM in the command.
		private static string tableName(OracleCachedRowSet rowSet, global::java.sql.ResultSetMetaData metaData)
		{
			string table = rowSet.colCount > 0 ? metaData.getTableName(1) : null;
			if (string.IsNullOrEmpty(table) && rowSet.getCommand() != null)
			{
				global::System.Text.RegularExpressions.Match match = global::System.Text.RegularExpressions.Regex.Match(rowSet.getCommand(), "\\bFROM\\s+([^\\s,()]+)", global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				if (match.Success)
				{
					table = match.Groups[1].Value;
				}
			}
			if (string.IsNullOrEmpty(table))
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(rowSet.getConnectionDuringExceptionHandling(), 321);
				ex.fillInStackTrace();
				throw ex;
			}
			return table;
		}
	}
}
