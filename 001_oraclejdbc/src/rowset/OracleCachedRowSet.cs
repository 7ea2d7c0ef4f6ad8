/*
 * Keeps a disconnected rowset's command parameters and moves its cursor over cached rows. Each
 * parameter setter packs its argument, any length and an overload-specific integer into an object
 * array and inserts it into the shared param vector at the zero-based slot; getParams copies the
 * vector out and clearParameters replaces it. The update overloads here keep no state of their
 * own: they supply a default length of 0x7fffffff, or narrow a long length to int, and forward to
 * another update method or to updateObject. Cursor state is the 1-based presentRow, where 0 means
 * before the first row and rowCount + 1 means after the last. Navigation funnels through absolute,
 * and setOriginal and restoreOriginal end by notifying listeners and rewinding to 0.
 */
namespace oracle.jdbc.rowset
{
    using System;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using java.io;
    using java.lang;
    using java.sql;
    using java.util;
    using javax.sql;
    using javax.sql.rowset;
    using javax.sql.rowset.spi;
    using oracle.jdbc;
    using oracle.jdbc.driver;
    using oracle.jdbc.rowset;
    using oracle.sql;

    public partial class OracleCachedRowSet : OracleRowSet, RowSet, ResultSet, Wrapper, AutoCloseable, RowSetInternal, Serializable.__Interface, Cloneable.__Interface, CachedRowSet, Joinable
    {
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setAsciiStream(int i, InputStream @is, long l)
        {
            // The integer in the last slot differs between overloads (8 here), so stored entries
            // can be told apart by that value. The stream is stored as given and is not read here.
            int streamType = 8;
            object[] values = new object[] { @is, Long.valueOf(l), Integer.valueOf(streamType) };
            // checkParamIndex runs before the insert. Vector.add(index, value) inserts rather than
            // replaces, so parameter i lands at slot i - 1 and shifts any entry already at or
            // after that slot up one. For example, if parameters 1 and 2 are set and then
            // parameter 2 is set again, the vector holds three entries, with the newer one at slot
            // 1.
            this.checkParamIndex(i);
            this.param.add(i - 1, values);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void setBinaryStream(int i, InputStream @is)
        {
            // With no length argument the array holds only the stream and its tag, two slots
            // instead of three.
            int streamType = 5;
            object[] values = new object[] { @is, Integer.valueOf(streamType) };
            this.checkParamIndex(i);
            this.param.add(i - 1, values);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void setBinaryStream(int i1, InputStream @is, int i2)
        {
            // The int length i2 sits between the stream and the tag.
            int streamType = 2;
            object[] values = new object[] { @is, Integer.valueOf(i2), Integer.valueOf(streamType) };
            this.checkParamIndex(i1);
            this.param.add(i1 - 1, values);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void setBinaryStream(int i, InputStream @is, long l)
        {
            // The length is boxed as Long here but as Integer in the int overload, so the boxed
            // type of the middle slot also separates these overloads.
            int streamType = 6;
            object[] values = new object[] { @is, Long.valueOf(l), Integer.valueOf(streamType) };
            this.checkParamIndex(i);
            this.param.add(i - 1, values);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setCharacterStream(int i, Reader r)
        {
            // The Reader setters use the same layout as the stream setters, with the reader in the
            // first slot.
            int streamType = 9;
            object[] values = new object[] { r, Integer.valueOf(streamType) };
            this.checkParamIndex(i);
            this.param.add(i - 1, values);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void setCharacterStream(int i1, Reader r, int i2)
        {
            int streamType = 4;
            object[] values = new object[] { r, Integer.valueOf(i2), Integer.valueOf(streamType) };
            this.checkParamIndex(i1);
            this.param.add(i1 - 1, values);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void setCharacterStream(int i, Reader r, long l)
        {
            int streamType = 10;
            object[] values = new object[] { r, Long.valueOf(l), Integer.valueOf(streamType) };
            this.checkParamIndex(i);
            this.param.add(i - 1, values);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setNCharacterStream(int i, Reader r)
        {
            // This is the same two-slot layout as setCharacterStream(int, Reader), but with its
            // own tag.
            int streamType = 11;
            object[] values = new object[] { r, Integer.valueOf(streamType) };
            this.checkParamIndex(i);
            this.param.add(i - 1, values);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setNCharacterStream(int i, Reader r, long l)
        {
            int streamType = 12;
            object[] values = new object[] { r, Long.valueOf(l), Integer.valueOf(streamType) };
            this.checkParamIndex(i);
            this.param.add(i - 1, values);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setUnicodeStream(int i1, InputStream @is, int i2)
        {
            // This is the same three-slot layout as the int-length binary setter, with a different
            // tag.
            int streamType = 1;
            object[] values = new object[] { @is, Integer.valueOf(i2), Integer.valueOf(streamType) };
            this.checkParamIndex(i1);
            this.param.add(i1 - 1, values);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setNull(int i1, int i2)
        {
            // The SQL type i2 is not kept. A bare null element is inserted, unlike the two-slot
            // array that the overload below stores.
            this.checkParamIndex(i1);
            this.param.add(i1 - 1, null);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void setNull(int i1, int i2, string str)
        {
            // The type code is stored before the type name, and no tag is added, so this entry is
            // two slots long.
            object[] values = new object[] { Integer.valueOf(i2), str };
            this.checkParamIndex(i1);
            this.param.add(i1 - 1, values);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void setObject(int i1, object obj, int i2, int i3)
        {
            // Object, i2 and i3 are kept in argument order, with no tag.
            object[] values = new object[] { obj, Integer.valueOf(i2), Integer.valueOf(i3) };
            this.checkParamIndex(i1);
            this.param.add(i1 - 1, values);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void updateAsciiStream(int i, InputStream @is)
        {
            // 0x7fffffff is the largest int and serves as the length when the caller gives none.
            // The int literal selects the int-length overload, not the long one below.
            this.updateAsciiStream(i, @is, 0x7fffffff);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void updateAsciiStream(int i, InputStream @is, long l)
        {
            // In C#'s default unchecked context the (int) cast keeps only the low 32 bits. So 5L
            // stays 5, 4294967301L (2^32 + 5) also becomes 5, and 3000000000L becomes -1294967296.
            this.updateAsciiStream(i, @is, (int) l);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void updateBinaryStream(int i, InputStream @is)
        {
            // This uses the same default length as updateAsciiStream(int, InputStream).
            this.updateBinaryStream(i, @is, 0x7fffffff);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void updateBinaryStream(int i, InputStream @is, long l)
        {
            this.updateBinaryStream(i, @is, (int) l);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void updateBlob(int i, InputStream @is)
        {
            // A Blob given as a stream goes through the binary-stream path and picks up that
            // path's 0x7fffffff default length.
            this.updateBinaryStream(i, @is);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void updateBlob(int i, InputStream @is, long l)
        {
            // The long length goes through the long overload and therefore its narrowing cast.
            this.updateBinaryStream(i, @is, l);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void updateCharacterStream(int i, Reader r)
        {
            this.updateCharacterStream(i, r, 0x7fffffff);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void updateCharacterStream(int i, Reader r, long l)
        {
            this.updateCharacterStream(i, r, (int) l);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void updateClob(int i, Reader r)
        {
            // A Clob reader takes the plain character-stream path, not the
            // updateCharacterStreamInternal call with true that updateNCharacterStream makes.
            this.updateCharacterStream(i, r);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void updateClob(int i, Reader r, long l)
        {
            this.updateCharacterStream(i, r, l);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void updateNCharacterStream(int i, Reader r, long l)
        {
            // Unlike updateCharacterStream, this calls updateCharacterStreamInternal directly with
            // true as the last argument. The length is narrowed to int, as in the other long
            // overloads.
            this.updateCharacterStreamInternal(i, r, (int) l, true);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void updateNCharacterStream(int i, Reader r)
        {
            // The L suffix makes the default a long, so this binds to the long overload above,
            // which narrows it straight back to 0x7fffffff.
            this.updateNCharacterStream(i, r, 0x7fffffffL);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void updateNClob(int i, NClob nc)
        {
            // The NClob is cast to Clob and wrapped in an OracleSerialClob, and the wrapper, not
            // the caller's object, is what updateObject receives.
            this.updateObject(i, new OracleSerialClob((Clob) nc));
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void updateNClob(int i, Reader r)
        {
            // The reader is wrapped in an OracleSerialClob, and the wrapped value is passed to
            // updateClob.
            this.updateClob(i, new OracleSerialClob(r));
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void updateNClob(int i, Reader r, long l)
        {
            this.updateClob(i, new OracleSerialClob(r, l));
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void updateNString(int i, string str)
        {
            // The string is passed to updateObject as is, like the row id and SQLXML values below.
            this.updateObject(i, str);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void updateRowId(int i, RowId ri)
        {
            this.updateObject(i, ri);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void updateSQLXML(int i, SQLXML sqlxml)
        {
            this.updateObject(i, sqlxml);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Connection getConnection()
        {
            return this.getConnectionInternal();
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual Statement getStatement()
        {
            // The rowset has no statement of its own. It can only report the one behind resultSet,
            // and throws error 0x131 when resultSet is null.
            if (this.resultSet == null)
            {
                SQLException exception = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 0x131);
                // fillInStackTrace is called on the exception built by DatabaseError, so the
                // recorded trace starts at this method before it is thrown.
                Throwable.instancehelper_fillInStackTrace(exception);
                throw exception;
            }
            return this.resultSet.getStatement();
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public override void setFetchDirection(int i)
        {
            // A rowsetType of 0x3ed rejects any fetch-direction change outright, before the
            // direction value is examined.
            if (base.rowsetType == 0x3ed)
            {
                SQLException exception1 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 0x132);
                Throwable.instancehelper_fillInStackTrace(exception1);
                throw exception1;
            }
            switch (i)
            {
                // Either of these two directions rewinds the cursor to before the first row.
                case 0x3e8:
                case 0x3ea:
                    this.presentRow = 0;
                    break;

                case 0x3e9:
                    // 0x3e9 is refused when rowsetType is 0x3eb. Otherwise it moves the cursor
                    // past the last row, so 10 rows gives presentRow 11.
                    if (base.rowsetType == 0x3eb)
                    {
                        SQLException exception2 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 0x133);
                        Throwable.instancehelper_fillInStackTrace(exception2);
                        throw exception2;
                    }
                    this.presentRow = this.rowCount + 1;
                    break;

                default:
                {
                    SQLException exception3 = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 0x134);
                    Throwable.instancehelper_fillInStackTrace(exception3);
                    throw exception3;
                }
            }
            // This is reached only for accepted directions, after presentRow has moved. Any throw
            // above leaves both the cursor and the base setting unchanged.
            base.setFetchDirection(i);
        }
        internal virtual int getCurrentPage()
        {
            return this.currentPage;
        }
        internal virtual bool isConnectionStayingOpen()
        {
            // acceptChanges(Connection) sets this flag to true, and nothing shown here sets it
            // back.
            return this.isConnectionStayingOpenForTxnControl;
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        internal virtual void setOriginal()
        {
            // row advances only when setOriginalRowInternal returns false. When the call returns
            // true, the same position is tried again, so the loop ends only once row exceeds
            // rowCount as it stands at that moment.
            int row = 1;
            while (row <= this.rowCount)
            {
                if (!this.setOriginalRowInternal(row))
                {
                    row++;
                }
            }
            // Listeners are notified once, after every row has been processed, and then the cursor
            // is rewound to before the first row.
            this.notifyRowSetChanged();
            this.presentRow = 0;
        }
        [Throws(new string[] {"java.sql.SQLException"})]
        public virtual bool isFirst()
        {
            // Rows are numbered from 1, so only presentRow 1 counts as first.
            return (this.presentRow == 1);
        }
        [Throws(new string[] {"java.sql.SQLException"})]
        public virtual bool isLast()
        {
            // On an empty rowset rowCount is 0, so this returns true while the cursor sits before
            // the first row.
            return (this.presentRow == this.rowCount);
        }
        [Throws(new string[] {"java.sql.SQLException"})]
        public virtual void beforeFirst()
        {
            this.presentRow = 0;
        }
        [Throws(new string[] {"java.sql.SQLException"})]
        public virtual void afterLast()
        {
            // rowCount + 1 marks after-last, so 10 rows gives 11.
            this.presentRow = this.rowCount + 1;
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool first()
        {
            return this.absolute(1);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual bool last()
        {
            // Passing -1 asks absolute for the last row, following ResultSet.absolute's convention
            // that negative positions count back from the end.
            return this.absolute(-1);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual bool relative(int i)
        {
            // The target is handed to absolute as a plain absolute position. From row 3,
            // relative(2) calls absolute(5) and relative(-2) calls absolute(1), and a sum of 0 or
            // less goes to absolute unchanged.
            return this.absolute(this.presentRow + i);
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual string getCursorName()
        {
            // A cursor name is never available here, so this always throws error 0x17.
            SQLException exception = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 0x17);
            Throwable.instancehelper_fillInStackTrace(exception);
            throw exception;
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        public virtual void clearParameters()
        {
            // The setters above are not synchronized, so this lock orders clearParameters only
            // against other synchronized methods on this instance.
            this.param = null;
            this.param = new Vector();
        }
        [Throws(new string[] {"java.sql.SQLException"})]
        public virtual bool wasNull()
        {
            // This returns the stored flag, and reading it does not reset it.
            return this.previousColumnWasNull;
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void close()
        {
            this.release();
            // closed is set only after release() returns, so if release throws it stays unchanged.
            base.closed = true;
        }
        [Throws(new string[] {"java.sql.SQLException"})]
        public virtual SQLWarning getWarnings()
        {
            return this.sqlWarning;
        }
        [Throws(new string[] {"java.sql.SQLException"})]
        public virtual void clearWarnings()
        {
            // After clearing, getWarnings returns null until a new warning is stored.
            this.sqlWarning = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public override int findColumn(string str)
        {
            // Lookup by name is left entirely to getColumnIndex, including what happens for an
            // unknown name.
            return this.getColumnIndex(str);
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object[] getParams()
        {
            // toArray returns a new array in slot order, but the per-parameter object arrays
            // inside it are the same instances the setters stored.
            return this.param.toArray();
        }
        [Throws(new string[] {"java.sql.SQLException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setMetaData(RowSetMetaData rsmd)
        {
            this.rowsetMetaData = rsmd;
            // A null metadata is stored, but colCount keeps its previous value.
            if (rsmd != null)
            {
                this.colCount = rsmd.getColumnCount();
            }
        }
        [Throws(new string[] {"javax.sql.rowset.spi.SyncProviderException"}), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void acceptChanges(Connection c)
        {
            // The connection and the stay-open flag are set before the no-argument acceptChanges
            // runs, and the flag remains true afterwards.
            this.connection = c;
            this.isConnectionStayingOpenForTxnControl = true;
            this.acceptChanges();
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.lang.CloneNotSupportedException"})]
        public override object clone()
        {
            try
            {
                // Only SQLException is caught. Its message is copied into a
                // CloneNotSupportedException, and the original is not attached as the cause.
                return this.createCopy();
            }
            catch (SQLException exception)
            {
                string message = "SQL Error occured while cloning: " + exception.getMessage();
                throw new CloneNotSupportedException(message);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] {"java.sql.SQLException"})]
        public virtual void restoreOriginal()
        {
            int changed = 0;
            int index = 0;
            // rowCount is re-read on each pass because removing inserted rows shrinks it.
            while (index < this.rowCount)
            {
                // The branches are exclusive and tested in this order, so a row that reports both
                // updated and deleted has only its updated flag cleared in one call.
                if (((OracleRow) this.rows.elementAt(index)).isRowInserted())
                {
                    // Removing the row shifts later rows down one, and index is decremented so
                    // that after index++ the same slot, now holding the next row, is checked. With
                    // rows [inserted, plain, updated], slot 0 is removed and rowCount drops to 2,
                    // then the plain row and the updated row are visited.
                    this.rows.remove(index);
                    this.rowCount--;
                    index--;
                    changed = 1;
                }
                else if (((OracleRow) this.rows.elementAt(index)).isRowUpdated())
                {
                    ((OracleRow) this.rows.elementAt(index)).setRowUpdated(false);
                    changed = 1;
                }
                else if (((OracleRow) this.rows.elementAt(index)).isRowDeleted())
                {
                    ((OracleRow) this.rows.elementAt(index)).setRowDeleted(false);
                    changed = 1;
                }
                index++;
            }
            // If no row was inserted, updated or deleted, which includes an empty rowset, the call
            // throws error 0x13b and neither notifies listeners nor moves the cursor.
            if (changed == 0)
            {
                SQLException exception = DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 0x13b);
                Throwable.instancehelper_fillInStackTrace(exception);
                throw exception;
            }
            this.notifyRowSetChanged();
            this.presentRow = 0;
        }
    }
}
