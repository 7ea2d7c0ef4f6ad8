namespace oracle.jdbc.driver
{
	/// <summary>
	/// The description of a result set's columns (numbered from 1) as the database describes them when a query is
	/// parsed: each column's name, its type as the database's internal type code (1 VARCHAR2, 2 NUMBER, 8 LONG,
	/// 12 DATE, 23 RAW, 24 LONG RAW, 69 ROWID, 96 CHAR, 112 CLOB, 113 BLOB, 180 TIMESTAMP, ...), its display size
	/// (the characters a CHAR column is padded to, for example) and whether it holds national-character data. A
	/// column number outside 1 to the count raises error 3.
	/// </summary>
	internal sealed class OracleResultSetMetaData : global::java.lang.Object, global::oracle.jdbc.OracleResultSetMetaData
	{
		private readonly string[] names;

		private readonly int[] types;

		private readonly int[] displaySizes;

		private readonly bool[] nchar;

		/// <summary>The columns, in order: their names, internal types, display sizes and national-character flags.</summary>
		internal OracleResultSetMetaData(string[] names, int[] types, int[] displaySizes, bool[] nchar)
		{
			this.names = names;
			this.types = types;
			this.displaySizes = displaySizes;
			this.nchar = nchar;
		}

		public int getColumnCount()
		{
			return names.Length;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public string getColumnName(int column)
		{
			return names[check(column)];
		}

		/// <summary>The column's internal type code.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public int getColumnType(int column)
		{
			return types[check(column)];
		}

		/// <summary>The java.sql.Types code of the column's type (1111, OTHER, for a type without one).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		int global::java.sql.ResultSetMetaData.getColumnType(int column)
		{
			switch (getColumnType(column))
			{
				case 1:
					return 12;
				case 96:
					return 1;
				case 2:
				case 6:
					return 2;
				case 8:
					return -1;
				case 12:
				case 180:
					return 93;
				case 23:
					return -3;
				case 24:
					return -4;
				case 69:
				case 104:
					return -8;
				case 112:
					return 2005;
				case 113:
					return 2004;
				default:
					return 1111;
			}
		}

		/// <summary>The name of the column's table: not described by the database for a query's columns, "".</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public string getTableName(int column)
		{
			check(column);
			return "";
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public int getColumnDisplaySize(int column)
		{
			return displaySizes[check(column)];
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public bool isNCHAR(int column)
		{
			return nchar[check(column)];
		}

		// The zero-based index of the column, after the range check (error 3).
		private int check(int column)
		{
			if (column < 1 || column > names.Length)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(null, 3);
				exception.fillInStackTrace();
				throw exception;
			}
			return column - 1;
		}

		/// <summary>
		/// Whether this object is an object of the interface iface (java.sql.Wrapper). Only interfaces are accepted: a
		/// class raises error 177, as the driver's other wrappers do.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public bool isWrapperFor(global::java.lang.Class iface)
		{
			return SQLUtil.isWrapperFor(this, iface, null);
		}

		/// <summary>This object as an object of the interface iface; any other class raises error 177.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public object unwrap(global::java.lang.Class iface)
		{
			return SQLUtil.unwrap(this, iface, null);
		}
	}
}
