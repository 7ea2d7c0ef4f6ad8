/*
 * Keeps a cached rowset's rows in the rows vector, alongside rowCount, colCount and the one-based
 * cursor presentRow, and edits them in place. moveToInsertRow builds a pending row and picks its
 * slot, and insertRow splices it into the vector. updateRow and deleteRow only set flags on the
 * current row. moveToCurrentRow clears the insert and update flags and returns to presentRow.
 * insertRow, updateRow and deleteRow call notifyRowChanged after their change. The copy methods
 * build a new rowset from each row's original values, sharing the same metadata object, and named
 * getters and updaters resolve a column name with getColumnIndex before delegating to the index
 * overloads.
 */
namespace oracle.jdbc.rowset
{
	public partial class OracleCachedRowSet : global::oracle.jdbc.rowset.OracleRowSet, javax.sql.RowSet, java.sql.ResultSet, java.sql.Wrapper, java.lang.AutoCloseable, javax.sql.RowSetInternal, java.io.Serializable.__Interface, java.lang.Cloneable.__Interface, javax.sql.rowset.CachedRowSet, javax.sql.rowset.Joinable
	{
		/// <summary>
		/// Returns the cached rows as one collection whose elements are each row's own toCollection
		/// result, in vector order. rowCount, not the vector's size, bounds the loop, and any Java
		/// exception raised inside the loop is turned into an SQLException by the catch below.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{167, 76, 203, 139, 31, 4, 249, 79, 226, 55, 161, 130, 113, 103, 231, 69})]
		public virtual global::java.util.Collection toCollection()
		{
			// A TreeMap sorts its Integer keys numerically, so values() yields rows in index
			// order: keys 0, 1 and 2 give row 0's collection first. The synchronizedMap wrapper
			// routes each put through the map's lock.
			global::java.util.Map map = global::java.util.Collections.synchronizedMap(new global::java.util.TreeMap());
			int index;
			try
			{
				for (index = 0; index < rowCount; index++)
				{
					// Each element is cast to OracleRow. A non-row element, or an index past the
					// vector's end, raises a Java exception that is handled below.
					map.put(global::java.lang.Integer.valueOf(index), ((global::oracle.jdbc.rowset.OracleRow)rows.elementAt(index)).toCollection());
				}
			}
			catch (global::System.Exception e)
			{
				// An exception that maps to java.lang.Exception is replaced by a driver
				// SQLException with a fixed error code. Any other caught exception is rethrown
				// unchanged.
				if (global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
				// The new exception is built from the connection that
				// getConnectionDuringExceptionHandling returns, and fillInStackTrace records the
				// stack at this throw.
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 316);
				ex.fillInStackTrace();
				throw ex;
			}
			// With rowCount zero the loop never runs, and an empty collection is returned instead
			// of an error.
			return map.values();
		}

		/// <summary>
		/// Resolves the name with getColumnIndex and passes the index to the int overload. Name
		/// lookup errors therefore come from getColumnIndex, and the per-column work from
		/// toCollection(int).
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)2039)]
		public virtual global::java.util.Collection toCollection(string str)
		{
			return this.toCollection(this.getColumnIndex(str));
		}

		/// <summary>
		/// Commits the pending row built by moveToInsertRow into the cache. The checks run in a
		/// fixed order, each with its own error code: read-only rowset, then no pending insert,
		/// then missing column values. Nothing is changed when one of them fails.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{167, 233, 136, 113, 103, 167, 136, 113, 103, 167, 141, 113, 103, 231, 70, 107, 121, 103, 110, 168})]
		public virtual void insertRow()
		{
			global::java.sql.SQLException ex;
			// A read-only rowset is rejected before any flag or row is examined, so
			// pendingInsertRow and insertRowFlag keep their values.
			if (this.isReadOnly())
			{
				ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 309);
				ex.fillInStackTrace();
				throw ex;
			}
			// insertRowFlag is set by moveToInsertRow and cleared below and by moveToCurrentRow.
			// Calling insertRow twice after a single moveToInsertRow therefore fails the second
			// time.
			if (!this.insertRowFlag)
			{
				ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 317);
				ex.fillInStackTrace();
				throw ex;
			}
			// Every column of the pending row must hold a value before it is inserted, as judged
			// by isRowFullyPopulated.
			if (!this.pendingInsertRow.isRowFullyPopulated())
			{
				ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 320);
				ex.fillInStackTrace();
				throw ex;
			}
			this.pendingInsertRow.insertRow();
			// insertRowPosition is one-based and the vector is zero-based, hence the minus one.
			// With presentRow 3 and the cursor not after last, moveToInsertRow stored 4, so the
			// row lands at index 3, right after the current row.
			this.rows.insertElementAt(this.pendingInsertRow, insertRowPosition - 1);
			// Clearing the flag closes this insert. A further insertRow needs a new
			// moveToInsertRow, which also creates a fresh row object.
			this.insertRowFlag = false;
			// rowCount grows together with the vector, so code bounded by rowCount, such as
			// toCollection and getRow's clamp, sees the new row. presentRow is not changed here.
			rowCount++;
			this.notifyRowChanged();
			return ;
		}

		/// <summary>
		/// Confirms column updates on the current row, which requires updateRowFlag to be true. The
		/// flag is cleared here and by moveToCurrentRow.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{168, 17, 136, 113, 103, 167, 136, 103, 108, 200, 113, 103, 199})]
		public virtual void updateRow()
		{
			global::java.sql.SQLException ex;
			// Read-only is checked first, so on a read-only rowset updateRowFlag stays set after
			// this failure.
			if (this.isReadOnly())
			{
				ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 309);
				ex.fillInStackTrace();
				throw ex;
			}
			// The flag is cleared before the row is marked, so a second updateRow without the flag
			// being set again fails with its own error code.
			if (this.updateRowFlag)
			{
				this.updateRowFlag = false;
				// Only the row's updated flag is set here; no values are written anywhere by this
				// method. rowUpdated reads this same row's flag.
				this.getCurrentRow().setRowUpdated(true);
				this.notifyRowChanged();
			}
			else
			{
				ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 319);
				ex.fillInStackTrace();
				throw ex;
			}
			return ;
		}

		/// <summary>
		/// Marks the current row deleted without removing it. The vector, rowCount and presentRow
		/// stay the same, so getOriginal still copies the row and getRow still counts it. No insert
		/// or update flag is checked.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{168, 45, 136, 113, 103, 167, 108, 168})]
		public virtual void deleteRow()
		{
			if (this.isReadOnly())
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 309);
				ex.fillInStackTrace();
				throw ex;
			}
			// The flag lives on the row object that getCurrentRow returns, so rowDeleted on that
			// row reports it afterwards.
			this.getCurrentRow().setRowDeleted(true);
			this.notifyRowChanged();
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{168, 63, 103, 104, 232, 69})]
		public virtual void refreshRow()
		{
			// Only a row reporting isRowUpdated is reverted, through cancelRowUpdates; for any
			// other row the method does nothing. Unlike the other edits, it neither checks
			// isReadOnly nor calls notifyRowChanged.
			global::oracle.jdbc.rowset.OracleRow oracleRow = this.getCurrentRow();
			if (oracleRow.isRowUpdated())
			{
				oracleRow.cancelRowUpdates();
			}
			return ;
		}

		/// <summary>
		/// Starts an insert. A fresh pending row with colCount columns replaces any earlier one, so
		/// values set on a previous unfinished insert are lost. presentRow itself is not moved,
		/// which lets moveToCurrentRow return to it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{168, 77, 136, 113, 103, 167, 114, 135, 104, 142, 238, 69})]
		public virtual void moveToInsertRow()
		{
			// A read-only rowset fails before the pending row is replaced, so an earlier pending
			// row and its flag survive the failed call.
			if (this.isReadOnly())
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 309);
				ex.fillInStackTrace();
				throw ex;
			}
			this.pendingInsertRow = new global::oracle.jdbc.rowset.OracleRow(this.colCount, true);
			this.insertRowFlag = true;
			// The stored position is one-based, and insertRow subtracts one. After last,
			// presentRow is used as is: with five rows and presentRow 6, position 6 becomes index
			// 5, which appends the row.
			if (this.isAfterLast())
			{
				this.insertRowPosition = this.presentRow;
			}
			else
			{
				// Otherwise the new row goes right after the current one: presentRow 2 gives
				// position 3 and vector index 2.
				this.insertRowPosition = this.presentRow + 1;
			}
			return ;
		}

		/// <summary>
		/// Leaves the insert row and drops any pending insert or update by clearing both flags,
		/// then repositions on presentRow. A later insertRow or updateRow fails until its flag is
		/// set again.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{168, 102, 136, 113, 103, 231, 71, 103, 103, 173})]
		public virtual void moveToCurrentRow()
		{
			// The read-only check runs first, so on a read-only rowset both flags keep their
			// values and the cursor does not move.
			if (this.isReadOnly())
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 309);
				ex.fillInStackTrace();
				throw ex;
			}
			// Both flags are cleared in one statement, before absolute runs, so the move happens
			// with nothing pending.
			this.insertRowFlag = (this.updateRowFlag = false);
			// absolute receives the one-based presentRow, which moveToInsertRow never changed, so
			// the cursor goes back to the row it was on before the insert started.
			this.absolute(this.presentRow);
			return ;
		}

		/// <summary>
		/// Builds a separate one-row rowset holding the current row's original values, so a caller
		/// can read them without touching this cache. It shares this rowset's metadata object
		/// rather than copying it, and its reader and writer are cleared.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{168, 155, 102, 108, 103, 108, 103, 103, 103, 188, 141})]
		public virtual global::java.sql.ResultSet getOriginalRow()
		{
			global::oracle.jdbc.rowset.OracleCachedRowSet oracleCachedRowSet;
			oracleCachedRowSet = new global::oracle.jdbc.rowset.OracleCachedRowSet();
			oracleCachedRowSet.rowsetMetaData = this.rowsetMetaData;
			// rowCount is set to 1 to match the single row added below. colCount comes from this
			// rowset, while the row itself is sized by the metadata's column count.
			oracleCachedRowSet.rowCount = 1;
			oracleCachedRowSet.colCount = this.colCount;
			// The copy's cursor starts at 0, not at this rowset's position.
			oracleCachedRowSet.presentRow = 0;
			oracleCachedRowSet.setReader(null);
			oracleCachedRowSet.setWriter(null);
			// The row is built from getOriginalRow of the current row, so edits made after the
			// data was loaded do not appear in the copy.
			global::oracle.jdbc.rowset.OracleRow oracleRow = new global::oracle.jdbc.rowset.OracleRow(this.rowsetMetaData.getColumnCount(), this.getCurrentRow().getOriginalRow());
			// The copy's rows collection comes from its own constructor; this method only appends
			// to it.
			oracleCachedRowSet.rows.@add(oracleRow);
			return oracleCachedRowSet;
		}

		/// <summary>
		/// Copies every cached row, in vector order, into a new rowset as original values, sharing
		/// the same metadata object. Deleted rows are included because deleteRow only flags them.
		/// Inserted rows are included with whatever getOriginalRow gives them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{168, 179, 102, 108, 108, 172, 167, 107, 139, 103, 103, 108, 130, 108, 136, 55, 175})]
		public virtual global::java.sql.ResultSet getOriginal()
		{
			global::oracle.jdbc.rowset.OracleCachedRowSet oracleCachedRowSet;
			oracleCachedRowSet = new global::oracle.jdbc.rowset.OracleCachedRowSet();
			oracleCachedRowSet.rowsetMetaData = this.rowsetMetaData;
			// rowCount is copied rather than counted. The copy's count therefore matches its rows
			// only while this rowCount matches this vector, which insertRow keeps in step.
			oracleCachedRowSet.rowCount = this.rowCount;
			oracleCachedRowSet.colCount = this.colCount;
			oracleCachedRowSet.presentRow = 0;
			// The copy gets fixed type and concurrency codes through the standard setters,
			// regardless of this rowset's own settings.
			oracleCachedRowSet.setType(1004);
			oracleCachedRowSet.setConcurrency(1008);
			oracleCachedRowSet.setReader(null);
			oracleCachedRowSet.setWriter(null);
			// The column count is read once and used to size every copied row.
			int num = this.rowsetMetaData.getColumnCount();
			global::java.util.Iterator iterator = this.rows.iterator();
			// The loop ends when the iterator is exhausted; an empty vector yields a rowset with
			// no rows.
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				// Each element is cast to OracleRow, and only its original values are kept, not
				// any updated ones.
				global::oracle.jdbc.rowset.OracleRow oracleRow1 = new global::oracle.jdbc.rowset.OracleRow(num, ((global::oracle.jdbc.rowset.OracleRow)iterator.next()).getOriginalRow());
				oracleCachedRowSet.rows.@add(oracleRow1);
			}
			return oracleCachedRowSet;
		}
		/// <summary>
		/// Named getters share one pattern: getColumnIndex turns the name into an index, and the
		/// index overload reads the value. Name errors and read errors therefore come from those
		/// two methods. Only this overload is marked Synchronized, which locks this instance for
		/// the call; the other named getters take no lock.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3389)]
		public virtual object getObject(string str)
		{
			return this.getObject(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3398)]
		public virtual bool getBoolean(string str)
		{
			return this.getBoolean(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3407)]
		public virtual byte getByte(string str)
		{
			return this.getByte(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3416)]
		public virtual short getShort(string str)
		{
			return this.getShort(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3425)]
		public virtual int getInt(string str)
		{
			return this.getInt(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3434)]
		public virtual long getLong(string str)
		{
			return this.getLong(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3443)]
		public virtual float getFloat(string str)
		{
			return this.getFloat(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3452)]
		public virtual double getDouble(string str)
		{
			return this.getDouble(this.getColumnIndex(str));
		}

		/// <summary>
		/// After the name is resolved, the int argument is passed unchanged to the index overload.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3461)]
		public virtual global::java.math.BigDecimal getBigDecimal(string str, int i)
		{
			return this.getBigDecimal(this.getColumnIndex(str), i);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3470)]
		public virtual byte[] getBytes(string str)
		{
			return this.getBytes(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3479)]
		public virtual global::java.sql.Date getDate(string str)
		{
			return this.getDate(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3488)]
		public virtual global::java.sql.Time getTime(string str)
		{
			return this.getTime(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3497)]
		public virtual global::java.sql.Timestamp getTimestamp(string str)
		{
			return this.getTimestamp(this.getColumnIndex(str));
		}

		/// <summary>
		/// Calendar-taking overloads pass the calendar through unchanged; the Date and Timestamp
		/// forms further down do the same.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3506)]
		public virtual global::java.sql.Time getTime(string str, global::java.util.Calendar c)
		{
			return this.getTime(this.getColumnIndex(str), c);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3515)]
		public virtual global::java.sql.Date getDate(string str, global::java.util.Calendar c)
		{
			return this.getDate(this.getColumnIndex(str), c);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3524)]
		public virtual global::java.io.InputStream getAsciiStream(string str)
		{
			return this.getAsciiStream(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3533)]
		public virtual global::java.io.InputStream getUnicodeStream(string str)
		{
			return this.getUnicodeStream(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3542)]
		public virtual string getString(string str)
		{
			return this.getString(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3551)]
		public virtual global::java.io.InputStream getBinaryStream(string str)
		{
			return this.getBinaryStream(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3560)]
		public virtual global::java.io.Reader getCharacterStream(string str)
		{
			return this.getCharacterStream(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3569)]
		public virtual global::java.math.BigDecimal getBigDecimal(string str)
		{
			return this.getBigDecimal(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3578)]
		public virtual global::java.sql.Timestamp getTimestamp(string str, global::java.util.Calendar c)
		{
			return this.getTimestamp(this.getColumnIndex(str), c);
		}

		/// <summary>
		/// The map argument is handed as is to getObject(int, Map).
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3586)]
		public virtual object getObject(string str, global::java.util.Map m)
		{
			return this.getObject(this.getColumnIndex(str), m);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3595)]
		public virtual global::java.sql.Ref getRef(string str)
		{
			return this.getRef(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3604)]
		public virtual global::java.sql.Blob getBlob(string str)
		{
			return this.getBlob(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3613)]
		public virtual global::java.sql.Clob getClob(string str)
		{
			return this.getClob(this.getColumnIndex(str));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)3622)]
		public virtual global::java.sql.Array getArray(string str)
		{
			return this.getArray(this.getColumnIndex(str));
		}

		/// <summary>
		/// Named updaters mirror the getters: the name is resolved with getColumnIndex, then the
		/// index overload receives the remaining arguments unchanged, including the length argument
		/// of the stream updates.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{174, 77, 177})]
		public virtual void updateCharacterStream(string str, global::java.io.Reader r, int i)
		{
			this.updateCharacterStream(this.getColumnIndex(str), r, i);
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{174, 87, 176})]
		public virtual void updateTimestamp(string str, global::java.sql.Timestamp t)
		{
			this.updateTimestamp(this.getColumnIndex(str), t);
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{174, 97, 177})]
		public virtual void updateBinaryStream(string str, global::java.io.InputStream @is, int i)
		{
			this.updateBinaryStream(this.getColumnIndex(str), @is, i);
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{175, 147, 175})]
		public virtual void updateNull(string str)
		{
			this.updateNull(this.getColumnIndex(str));
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{175, 157, 177})]
		public virtual void updateAsciiStream(string str, global::java.io.InputStream @is, int i)
		{
			this.updateAsciiStream(this.getColumnIndex(str), @is, i);
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{155, 136, 98, 176})]
		public virtual void updateBoolean(string str, bool b)
		{
			this.updateBoolean(this.getColumnIndex(str), b);
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{155, 134, 163, 176})]
		public virtual void updateByte(string str, byte b)
		{
			this.updateByte(this.getColumnIndex(str), b);
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{155, 131, 98, 176})]
		public virtual void updateShort(string str, short s)
		{
			this.updateShort(this.getColumnIndex(str), s);
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{175, 197, 176})]
		public virtual void updateInt(string str, int i)
		{
			this.updateInt(this.getColumnIndex(str), i);
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{175, 207, 176})]
		public virtual void updateLong(string str, long l)
		{
			this.updateLong(this.getColumnIndex(str), l);
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{175, 217, 177})]
		public virtual void updateFloat(string str, float f)
		{
			this.updateFloat(this.getColumnIndex(str), f);
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{175, 227, 177})]
		public virtual void updateDouble(string str, double d)
		{
			this.updateDouble(this.getColumnIndex(str), d);
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{175, 237, 176})]
		public virtual void updateBigDecimal(string str, global::java.math.BigDecimal bd)
		{
			this.updateBigDecimal(this.getColumnIndex(str), bd);
			return ;
		}

		/// <summary>
		/// The first string is the column name and the second the value to store; swapping them
		/// would look the value up as a column name.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{175, 247, 176})]
		public virtual void updateString(string str1, string str2)
		{
			this.updateString(this.getColumnIndex(str1), str2);
			return ;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{176, 1, 176})]
		public virtual void updateBytes(string str, byte[] barr)
		{
			this.updateBytes(this.getColumnIndex(str), barr);
			return ;
		}

		/// <summary>
		/// rowUpdated, rowInserted and rowDeleted read flags on the row that getCurrentRow returns.
		/// updateRow and deleteRow set the updated and deleted flags through setRowUpdated and
		/// setRowDeleted.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)2287)]
		public virtual bool rowUpdated()
		{
			return this.getCurrentRow().isRowUpdated();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)2296)]
		public virtual bool rowInserted()
		{
			return this.getCurrentRow().isRowInserted();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		[global::IKVM.Attributes.LineNumberTable((ushort)2305)]
		public virtual bool rowDeleted()
		{
			return this.getCurrentRow().isRowDeleted();
		}

		/// <summary>
		/// Reports the cursor's row number, clamped to rowCount. With five rows, presentRow 6 gives
		/// 5 and presentRow 0 gives 0; any value up to rowCount is returned as is.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[]{"java.sql.SQLException"})]
		public virtual int getRow()
		{
			if (this.presentRow > this.rowCount)
			{
				return this.rowCount;
			}
			return this.presentRow;
		}
	}
}
