/*
 * Stores cell values in a grid of 1-based rows and columns, backed by a vector of row vectors that
 * put grows on demand. get and both remove overloads read or change cells in place. clear, close
 * and getLength leave the stored rows untouched.
 */
#pragma warning disable 1591

namespace oracle.jdbc.driver
{
	[IKVM.Attributes.ImplementsAttribute(new string[] {
		"oracle.jdbc.driver.OracleResultSetCache"})]
	[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super)]
	internal sealed class OracleResultSetCacheImpl : global::java.lang.Object, global::oracle.jdbc.driver.OracleResultSetCache, global::oracle.jdbc.@internal.OracleResultSetCache, global::oracle.jdbc.OracleResultSetCache
	{
		
		
		internal global::java.util.Vector cachedRows;
		
		// Used only as the initial capacity of each new row vector, so it does not cap how many
		// columns a row can hold.
		internal int nbOfColumnsInRow;
		
		public const bool TRACE = false;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 184, 232, 51, 231, 80, 100, 135, 144})]
		internal OracleResultSetCacheImpl(int columnCount)
		{
			cachedRows = null;
			// A count of zero or less leaves the width at its default of 0.
			if (columnCount > 0)
			{
				nbOfColumnsInRow = columnCount;
			}
			cachedRows = new global::java.util.Vector(DEFAULT_SIZE);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			159, 178, 173})]
		internal OracleResultSetCacheImpl() : 
				this(DEFAULT_WIDTH)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			6, 194, 142, 108, 174, 148, 105, 137, 140})]
		public void put(int row, int column, object value)
		{
			global::java.util.Vector rowValues;
			// Pads with empty rows until index row-1 exists. For example, put(3, 2, v) on an empty
			// cache adds three rows, then pads row 3 to two nulls and sets index 1 to v.
			for (; cachedRows.size() < row; )
			{
				rowValues = new global::java.util.Vector(nbOfColumnsInRow);
				cachedRows.addElement(rowValues);
			}
			rowValues = (global::java.util.Vector)cachedRows.elementAt(row - 1);
			for (; rowValues.size() < column; )
			{
				rowValues.addElement(null);
			}
			rowValues.setElementAt(value, column - 1);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			29, 148})]
		public object get(int row, int column)
		{
			// Throws if that row or column was never padded in by put.
			global::java.util.Vector rowValues = (global::java.util.Vector)cachedRows.elementAt(row - 1);
			return rowValues.elementAt(column - 1);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			39, 144})]
		public void remove(int row)
		{
			// Later rows shift down by one, so their row numbers drop by one.
			cachedRows.removeElementAt(row - 1);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] {
			46, 144})]
		public void remove(int row, int column)
		{
			global::java.util.Vector rowValues = (global::java.util.Vector)cachedRows.elementAt(row - 1);
			// Clears the cell but keeps its slot, so the row's length is unchanged.
			rowValues.setElementAt(null, column - 1);
		}
		
		public void clear()
		{
		}
		
		public void close()
		{
		}
		
		/// <returns>
		///   <c>0</c>
		/// </returns>
		public int getLength()
		{
			// Returns 0 whatever put has stored.
			return 0;
		}
		
		private static int DEFAULT_WIDTH = 5;
		
		private static int DEFAULT_SIZE = 5;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
	}
}
