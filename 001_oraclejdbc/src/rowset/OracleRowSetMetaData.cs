namespace oracle.jdbc.rowset
{
	/// <summary>
	/// The description of a row set's columns, taken from the metadata of the result set the row
	/// set was filled from, so it stays when that result set is gone. Columns are numbered from 1;
	/// a number outside 1..getColumnCount() raises error 3.
	/// </summary>
	public partial class OracleRowSetMetaData : global::java.lang.Object, global::javax.sql.RowSetMetaData, global::java.sql.ResultSetMetaData, global::java.sql.Wrapper, global::java.io.Serializable.__Interface
	{
		private readonly int columnCount;

		private readonly string[] columnName;

		private readonly int[] columnType;

		private readonly string[] tableName;

		/// <summary>Copies the description of each column of the metadata given.</summary>
		public OracleRowSetMetaData(global::java.sql.ResultSetMetaData rsmd)
		{
			this.columnCount = rsmd.getColumnCount();
			this.columnName = new string[this.columnCount];
			this.columnType = new int[this.columnCount];
			this.tableName = new string[this.columnCount];
			for (int i = 0; i < this.columnCount; i++)
			{
				this.columnName[i] = rsmd.getColumnName(i + 1);
				this.columnType[i] = rsmd.getColumnType(i + 1);
				this.tableName[i] = rsmd.getTableName(i + 1);
			}
		}

		public virtual int getColumnCount()
		{
			return this.columnCount;
		}

		public virtual string getColumnName(int column)
		{
			this.checkColumn(column);
			return this.columnName[column - 1];
		}

		/// <summary>The column's SQL type (a java.sql.Types code).</summary>
		public virtual int getColumnType(int column)
		{
			this.checkColumn(column);
			return this.columnType[column - 1];
		}

		public virtual string getTableName(int column)
		{
			this.checkColumn(column);
			return this.tableName[column - 1];
		}

		private void checkColumn(int column)
		{
			if (column < 1 || column > this.columnCount)
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException((global::oracle.jdbc.@internal.OracleConnection)null, 3);
				ex.fillInStackTrace();
				throw ex;
			}
		}

		/// <summary>
		/// Whether this object is an object of the interface iface (java.sql.Wrapper). Only interfaces are accepted: a
		/// class raises error 177, as the driver's other wrappers do.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isWrapperFor(global::java.lang.Class iface)
		{
			return global::oracle.jdbc.driver.SQLUtil.isWrapperFor(this, iface, null);
		}

		/// <summary>This object as an object of the interface iface; any other class raises error 177.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object unwrap(global::java.lang.Class iface)
		{
			return global::oracle.jdbc.driver.SQLUtil.unwrap(this, iface, null);
		}
	}
}
