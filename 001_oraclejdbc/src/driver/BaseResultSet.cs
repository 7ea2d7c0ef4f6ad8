namespace oracle.jdbc.driver
{
	/// <summary>
	/// The base of the driver's result sets: the rows a query gives, read through the connection it ran on. It keeps
	/// what every result set has (the connection, whether it is closed, its warnings) and reads the columns of the
	/// current row through getOracleObject, which each result set gives: a column's value is its Datum, converted as
	/// the getter asks; SQL NULL reads as null, 0 or false, and wasNull tells it. Columns are numbered from 1, and
	/// are found by name through the result set's metadata (findColumn).
	/// What a result set of a kind does not do raises the unsupported-feature error (23): this base is read-only and
	/// forward-only, so its updateXXX methods and the moves other than next raise it; UpdatableResultSet and
	/// ScrollableResultSet override them.
	/// As in the converted code, the class that implements java.lang.AutoCloseable holds Dispose, which calls close().
	/// </summary>
	internal abstract class BaseResultSet : global::java.lang.Object, global::java.sql.ResultSet
	{
		/// <summary>The result set is closed (close()); a closed result set refuses calls with error 10.</summary>
		internal bool closed;

		/// <summary>The connection the result set reads through.</summary>
		internal PhysicalConnection connection;

		/// <summary>The warnings of this result set, chained (see getWarnings); null while there are none.</summary>
		internal global::java.sql.SQLWarning sqlWarning;

		/// <summary>Whether the last column read was SQL NULL (getOracleObject keeps it).</summary>
		internal bool lastWasNull;

		internal BaseResultSet(PhysicalConnection connection)
		{
			this.connection = connection;
		}

		// ===== moving =====

		/// <summary>Moves to the next row; false after the last row.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public abstract bool next();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isBeforeFirst()
		{
			throw unsupported();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isAfterLast()
		{
			throw unsupported();
		}

		/// <summary>The number (from 1) of the current row; 0 when there is none.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getRow()
		{
			throw unsupported();
		}

		// ===== reading the current row =====

		/// <summary>The value of the column (from 1) in the current row as the database gives it; null for SQL NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public abstract global::oracle.sql.Datum getOracleObject(int columnIndex);

		/// <summary>The description of the columns.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.ResultSetMetaData getMetaData()
		{
			throw unsupported();
		}

		/// <summary>Whether the last column read was SQL NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool wasNull()
		{
			return lastWasNull;
		}

		/// <summary>The column's value in its Java form (Datum.toJdbc); null for SQL NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object getObject(int columnIndex)
		{
			global::oracle.sql.Datum datum = read(columnIndex);
			return datum == null ? null : datum.toJdbc();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getString(int columnIndex)
		{
			global::oracle.sql.Datum datum = read(columnIndex);
			return datum == null ? null : datum.stringValue();
		}

		/// <summary>The column as an int; 0 for SQL NULL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getInt(int columnIndex)
		{
			global::oracle.sql.Datum datum = read(columnIndex);
			return datum == null ? 0 : datum.intValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Timestamp getTimestamp(int columnIndex)
		{
			global::oracle.sql.Datum datum = read(columnIndex);
			return datum == null ? null : datum.timestampValue();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual string getString(string columnLabel)
		{
			return getString(findColumn(columnLabel));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int getInt(string columnLabel)
		{
			return getInt(findColumn(columnLabel));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Timestamp getTimestamp(string columnLabel)
		{
			return getTimestamp(findColumn(columnLabel));
		}

		/// <summary>
		/// The number (from 1) of the column of that name, compared without regard to case, among the columns the
		/// metadata describes after the hidden ones (getFirstUserColumnIndex); a name no column has raises error 6.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int findColumn(string columnLabel)
		{
			global::java.sql.ResultSetMetaData metaData = getMetaData();
			int count = metaData.getColumnCount();
			int first = getFirstUserColumnIndex();
			for (int i = first + 1; i <= count; i++)
			{
				if (string.Equals(metaData.getColumnName(i), columnLabel, global::System.StringComparison.OrdinalIgnoreCase))
				{
					return i - first;
				}
			}
			global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 6, columnLabel);
			exception.fillInStackTrace();
			throw exception;
		}

		/// <summary>
		/// How many hidden columns come before the user's in the columns the result set reads (the metadata's): 0,
		/// unless the result set reads a hidden column first (UpdatableResultSet reads the ROWID first: 1).
		/// </summary>
		internal virtual int getFirstUserColumnIndex()
		{
			return 0;
		}

		// The column's value through getOracleObject; keeps whether it was SQL NULL for wasNull.
		private global::oracle.sql.Datum read(int columnIndex)
		{
			global::oracle.sql.Datum datum = getOracleObject(columnIndex);
			lastWasNull = datum == null;
			return datum;
		}

		// ===== updating (a read-only result set does none) =====

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateNull(int columnIndex)
		{
			throw unsupported();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateObject(int columnIndex, object x)
		{
			throw unsupported();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateBytes(int columnIndex, byte[] x)
		{
			throw unsupported();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateBlob(int columnIndex, global::java.io.InputStream x, long length)
		{
			throw unsupported();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateClob(int columnIndex, global::java.io.Reader x, long length)
		{
			throw unsupported();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateNClob(int columnIndex, global::java.io.Reader x, long length)
		{
			throw unsupported();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateREF(int columnIndex, global::oracle.sql.REF x)
		{
			throw unsupported();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateBLOB(int columnIndex, global::oracle.sql.BLOB x)
		{
			throw unsupported();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateCLOB(int columnIndex, global::oracle.sql.CLOB x)
		{
			throw unsupported();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateARRAY(int columnIndex, global::oracle.sql.ARRAY x)
		{
			throw unsupported();
		}

		/// <summary>Sets the column of the current row to the Datum (null: SQL NULL): updateObject with it.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void updateOracleObject(int columnIndex, global::oracle.sql.Datum x)
		{
			updateObject(columnIndex, x);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void cancelRowUpdates()
		{
			throw unsupported();
		}

		// ===== the statement, the warnings, closing =====

		/// <summary>The statement the result set came from; null for one that no statement made.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Statement getStatement()
		{
			return null;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.SQLWarning getWarnings()
		{
			return sqlWarning;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void clearWarnings()
		{
			sqlWarning = null;
		}

		/// <summary>Marks the result set closed.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void close()
		{
			closed = true;
		}

		public virtual bool isClosed()
		{
			return closed;
		}

		/// <summary>Raises the closed-result-set error (10) once the result set is closed.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void ensureOpen()
		{
			if (closed)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 10);
				exception.fillInStackTrace();
				throw exception;
			}
		}

		/// <summary>The connection that errors raised on the result set's behalf name.</summary>
		protected internal virtual global::oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			return connection;
		}

		// ===== temporary LOBs made for the row's values, freed when the values are dropped =====

		/// <summary>The temporary CLOBs (and NCLOBs) and BLOBs made for updated values, to be freed; null while none.</summary>
		internal global::java.util.ArrayList tempClobsToFree;

		internal global::java.util.ArrayList tempBlobsToFree;

		internal void addToTempLobsToFree(global::java.sql.Clob clob)
		{
			if (tempClobsToFree == null)
			{
				tempClobsToFree = new global::java.util.ArrayList();
			}
			tempClobsToFree.add(clob);
		}

		internal void addToTempLobsToFree(global::java.sql.Blob blob)
		{
			if (tempBlobsToFree == null)
			{
				tempBlobsToFree = new global::java.util.ArrayList();
			}
			tempBlobsToFree.add(blob);
		}

		/// <summary>
		/// Frees the temporary CLOBs of the list (null: none). The driver makes no temporary CLOB (createClob and
		/// createNClob raise the unsupported-feature error), so the list holds none to free and is only dropped.
		/// </summary>
		internal static void cleanTempClobs(object list)
		{
		}

		/// <summary>
		/// Frees the temporary BLOBs of the list (null: none) on the server, through the connection each came from.
		/// A BLOB that cannot be freed (its connection closed) is left to the server, which drops a session's
		/// temporary LOBs when the session ends.
		/// </summary>
		internal static void cleanTempBlobs(object list)
		{
			global::java.util.ArrayList lobs = list as global::java.util.ArrayList;
			if (lobs == null)
			{
				return;
			}
			for (int i = 0; i < lobs.size(); i++)
			{
				global::oracle.sql.BLOB blob = lobs.get(i) as global::oracle.sql.BLOB;
				T4CConnection owner = blob == null ? null : blob.getPhysicalConnection() as T4CConnection;
				if (owner == null)
				{
					continue;
				}
				try
				{
					owner.freeTemporary(blob, true);
				}
				catch (global::java.sql.SQLException)
				{
				}
			}
		}

		internal global::java.sql.SQLException unsupported()
		{
			global::java.sql.SQLException exception = DatabaseError.createUnsupportedFeatureSqlException();
			exception.fillInStackTrace();
			return exception;
		}

		void global::System.IDisposable.Dispose()
		{
			close();
		}

		/// <summary>
		/// Whether this object is an object of the interface iface (java.sql.Wrapper). Only interfaces are accepted: a
		/// class raises error 177, as the driver's other wrappers do.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool isWrapperFor(global::java.lang.Class iface)
		{
			return SQLUtil.isWrapperFor(this, iface, getConnectionDuringExceptionHandling());
		}

		/// <summary>This object as an object of the interface iface; any other class raises error 177.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual object unwrap(global::java.lang.Class iface)
		{
			return SQLUtil.unwrap(this, iface, getConnectionDuringExceptionHandling());
		}
	}
}
