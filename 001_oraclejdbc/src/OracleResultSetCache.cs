namespace oracle.jdbc
{
	/// <summary>
	/// A store of the column values of the rows a scrollable result has read, so that it can move
	/// back over them, by row and column number (both from 1). An application may give its own; the
	/// driver's is OracleResultSetCacheImpl, which holds the methods (put, get, remove, clear, close,
	/// getLength). Only the members called through this interface are declared.
	/// </summary>
	public partial interface OracleResultSetCache
	{
		/// <summary>Keeps the value of the column of the row.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		void put(int row, int column, object value);

		/// <summary>The value kept for the column of the row.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		object get(int row, int column);

		/// <summary>Drops the row; the rows after it move up one.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		void remove(int row);

		/// <summary>Drops everything kept.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		void close();
	}
}
