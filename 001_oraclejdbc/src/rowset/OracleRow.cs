namespace oracle.jdbc.rowset
{
	/// <summary>
	/// One row of a cached row set. It keeps the values as the row set read them (the original
	/// row), the values changed since (a changed column reads its new value), and whether the row
	/// was updated, inserted or deleted. Columns are numbered from 1.
	/// </summary>
	public partial class OracleRow : global::java.lang.Object, global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface
	{
		private readonly int colCount;

		// The values as read; for an inserted row, the values it was inserted with.
		private object[] column;

		// The changed values, valid where columnChanged is set.
		private object[] changedColumn;

		private bool[] columnChanged;

		// The changed values that are national-character text.
		private bool[] columnNational;

		// A row made to be inserted, which starts with no value (not a row as read).
		private readonly bool newRow;

		private bool rowUpdated;

		private bool rowInserted;

		private bool rowDeleted;

		/// <summary>
		/// A row with the values given, as read (index 0 holds column 1). The row keeps its own
		/// copy, so a later change of the array does not reach it.
		/// </summary>
		public OracleRow(int colCount, object[] values) : this(colCount)
		{
			global::System.Array.Copy(values, this.column, global::System.Math.Min(colCount, values.Length));
		}

		/// <summary>
		/// An empty row. With insertRow true it is a row to insert: it has no value yet, and each
		/// column must be set (isRowFullyPopulated) before insertRow takes it in.
		/// </summary>
		public OracleRow(int colCount, bool insertRow) : this(colCount)
		{
			this.newRow = insertRow;
		}

		private OracleRow(int colCount)
		{
			this.colCount = colCount;
			this.column = new object[colCount];
			this.changedColumn = new object[colCount];
			this.columnChanged = new bool[colCount];
			this.columnNational = new bool[colCount];
		}

		/// <summary>The number of columns.</summary>
		public virtual int getColumnCount()
		{
			return this.colCount;
		}

		/// <summary>The value of the column: the changed one if the column was changed, else the one read.</summary>
		public virtual object getColumn(int index)
		{
			return this.columnChanged[index - 1] ? this.changedColumn[index - 1] : this.column[index - 1];
		}

		/// <summary>Changes the column's value; the value read stays as the original.</summary>
		public virtual void updateObject(int index, object value)
		{
			this.updateObject(index, value, false);
		}

		/// <summary>
		/// Changes the column's value; national tells that the value is text in the national
		/// character set, which the writer binds as such.
		/// </summary>
		public virtual void updateObject(int index, object value, bool national)
		{
			this.changedColumn[index - 1] = value;
			this.columnChanged[index - 1] = true;
			this.columnNational[index - 1] = national;
		}

		/// <summary>Whether the column's value was changed since the row was read.</summary>
		public virtual bool isColumnChanged(int index)
		{
			return this.columnChanged[index - 1];
		}

		/// <summary>Whether the column's changed value is national-character text.</summary>
		public virtual bool isColumnNational(int index)
		{
			return this.columnChanged[index - 1] && this.columnNational[index - 1];
		}

		/// <summary>A copy of the values as read, before any change.</summary>
		public virtual object[] getOriginalRow()
		{
			return (object[])this.column.Clone();
		}

		/// <summary>
		/// Every column of the row has a value: a row as read has all of them; a row to insert has
		/// them once each column was set.
		/// </summary>
		public virtual bool isRowFullyPopulated()
		{
			if (!this.newRow)
			{
				return true;
			}
			for (int i = 0; i < this.colCount; i++)
			{
				if (!this.columnChanged[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Marks the row as inserted; the values set become its values, which it was inserted
		/// with.
		/// </summary>
		public virtual void insertRow()
		{
			this.makeUpdatesOriginal();
			this.rowInserted = true;
		}

		/// <summary>Drops the changed values, so the row reads its values as read again, and clears the updated mark.</summary>
		public virtual void cancelRowUpdates()
		{
			for (int i = 0; i < this.colCount; i++)
			{
				this.changedColumn[i] = null;
				this.columnChanged[i] = false;
				this.columnNational[i] = false;
			}
			this.rowUpdated = false;
		}

		/// <summary>The changed values become the values as read, and the updated and inserted marks are cleared (after the changes were written).</summary>
		public virtual void makeUpdatesOriginal()
		{
			for (int i = 0; i < this.colCount; i++)
			{
				if (this.columnChanged[i])
				{
					this.column[i] = this.changedColumn[i];
				}
			}
			this.cancelRowUpdates();
			this.rowInserted = false;
		}

		public virtual bool isRowUpdated()
		{
			return this.rowUpdated;
		}

		/// <summary>Marks the row as updated; clearing the mark drops the changed values too, so the row is as read again.</summary>
		public virtual void setRowUpdated(bool updated)
		{
			if (updated)
			{
				this.rowUpdated = true;
			}
			else
			{
				this.cancelRowUpdates();
			}
		}

		public virtual bool isRowInserted()
		{
			return this.rowInserted;
		}

		public virtual bool isRowDeleted()
		{
			return this.rowDeleted;
		}

		public virtual void setRowDeleted(bool deleted)
		{
			this.rowDeleted = deleted;
		}

		/// <summary>The row's values (changed ones where changed), in column order.</summary>
		public virtual global::java.util.Collection toCollection()
		{
			global::java.util.Vector vector = new global::java.util.Vector(this.colCount);
			for (int i = 1; i <= this.colCount; i++)
			{
				vector.add(this.getColumn(i));
			}
			return vector;
		}

		/// <summary>A copy of the row with its own values, changes and marks.</summary>
		public virtual OracleRow createCopy()
		{
			OracleRow copy = (OracleRow)this.MemberwiseClone();
			copy.column = (object[])this.column.Clone();
			copy.changedColumn = (object[])this.changedColumn.Clone();
			copy.columnChanged = (bool[])this.columnChanged.Clone();
			copy.columnNational = (bool[])this.columnNational.Clone();
			return copy;
		}
	}
}
