/*
 * Implements the row-changing side of an updatable result set that wraps another result set
 * (resultSet) produced by scrollStmt. Update calls stage new column values in rowBuffer, with
 * matching null flags in m_nullIndicator and optional per-column type arrays in typeInfo, and most
 * public members run under the connection's monitor. cancelRowUpdates and clearRowBuffer discard
 * that staging together with any temporary LOBs. Stream-based LOB updates copy their input into a
 * freshly created temporary LOB and then stage that LOB as the column value. Row updates and
 * deletes run through prepared statements whose binds come partly from scrollStmt, and on a cached
 * result set they refresh or remove the affected row in the cache.
 */
using System;
using System.Threading;

namespace oracle.jdbc.driver
{
	internal sealed partial class UpdatableResultSet : BaseResultSet
	{
		/// <summary>
		/// Runs the prepared updateStmt and treats an update that touched no rows as error 85. On a
		/// cached result set it re-reads the current row into the cache with
		/// refreshRowsInCache(getRow(), 1, 1000) and then drops the staged changes. updateStmt is
		/// closed and set to null whether the call succeeds or throws, so every row update needs a
		/// newly prepared statement.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 176, 0, 141, 110, 103, 231, 69, 168, 157, 234, 74, 136, 139, 234, 60, 136, 139, 201 })]
		private void executeUpdateRow()
		{
			// flag becomes true only at the end of the try block. The finally block therefore
			// closes updateStmt only when an exception is leaving, and the normal path closes it
			// afterwards.
			bool flag = false;
			try
			{
				if (updateStmt.executeUpdate() == 0)
				{
					java.sql.SQLException x = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 85);
					java.lang.Throwable.instancehelper_fillInStackTrace(x);
					throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(x);
				}
				if (isCachedRset)
				{
					((ScrollableResultSet)(object)resultSet).refreshRowsInCache(getRow(), 1, 1000);
					// Once the cache holds the stored values, the staged buffer is cleared through
					// cancelRowUpdates, which also resets isUpdating.
					cancelRowUpdates();
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					OraclePreparedStatement obj = updateStmt;
					if (obj != null)
					{
						((OracleStatement)obj).close();
						updateStmt = null;
					}
				}
			}
			OraclePreparedStatement obj2 = updateStmt;
			if (obj2 != null)
			{
				((OracleStatement)obj2).close();
				updateStmt = null;
			}
		}

		/// <summary>
		/// Prepares deleteStmt lazily, using the delete SQL that scrollStmt's sqlObject generates
		/// for this result set. Later calls reuse the statement until close. The inner statement is
		/// unwrapped from the OraclePreparedStatementWrapper and takes scrollStmt's query timeout.
		/// Escape processing is turned on only when the generated SQL requires it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 176, 40, 139, 191, 3, 118, 123, 119, 174 })]
		private void prepareDeleteRowStatement()
		{
			if (deleteStmt == null)
			{
				java.sql.PreparedStatement preparedStatement = connection.prepareStatement(((OracleStatement)(object)scrollStmt).sqlObject.getDeleteSqlForUpdatableResultSet(this));
				deleteStmt = (OraclePreparedStatement)((OraclePreparedStatementWrapper)preparedStatement).preparedStatement;
				((OracleStatement)deleteStmt).setQueryTimeout(((java.sql.Statement)scrollStmt).getQueryTimeout());
				if (((OracleStatement)(object)scrollStmt).sqlObject.generatedSqlNeedEscapeProcessing())
				{
					((OracleStatement)deleteStmt).setEscapeProcessing(true);
				}
			}
		}

		/// <summary>
		/// Binds start at index 1. The subquery binds copied from scrollStmt come first, and the
		/// index they return is where the current row's value from prepareCompareSelfBinds goes.
		/// This method uses deleteStmt, so prepareDeleteRowStatement must run first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 176, 59, 162, 174, 142 })]
		private void prepareDeleteRowBinds()
		{
			int a = prepareSubqueryBinds(deleteStmt, 1);
			prepareCompareSelfBinds(deleteStmt, a);
		}

		/// <summary>
		/// As on the update path, a delete that affects zero rows raises error 85. On a cached
		/// result set the row at getRow() is then removed from the cache. Unlike updateStmt,
		/// deleteStmt stays open for reuse.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 176, 77, 141, 110, 103, 231, 69, 104, 151 })]
		private void executeDeleteRow()
		{
			if (deleteStmt.executeUpdate() == 0)
			{
				java.sql.SQLException x = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 85);
				java.lang.Throwable.instancehelper_fillInStackTrace(x);
				throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(x);
			}
			if (isCachedRset)
			{
				((ScrollableResultSet)(object)resultSet).removeRowInCache(getRow());
			}
		}

		/// <summary>
		/// Resets the staged row in place instead of dropping the arrays. Values become null, null
		/// flags become false, and type arrays are zeroed, so the sizes set up by setRowBufferAt
		/// remain. Null inner typeInfo entries are skipped. The method ends by freeing temporary
		/// LOBs created for staged values.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 174, 98, 136, 108, 41, 198, 136, 108, 41, 198, 136, 108, 106, 110, 43, 6, 230, 73, 168 })]
		private void clearRowBuffer()
		{
			if (rowBuffer != null)
			{
				for (int i = 0; i < rowBuffer.Length; i++)
				{
					rowBuffer[i] = null;
				}
			}
			if (m_nullIndicator != null)
			{
				for (int i = 0; i < m_nullIndicator.Length; i++)
				{
					m_nullIndicator[i] = false;
				}
			}
			if (typeInfo != null)
			{
				for (int i = 0; i < typeInfo.Length; i++)
				{
					if (typeInfo[i] != null)
					{
						for (int j = 0; j < typeInfo[i].Length; j++)
						{
							typeInfo[i][j] = 0;
						}
					}
				}
			}
			cleanTempLobs();
		}

		/// <summary>
		/// Stages SQL NULL for column a under the connection lock. setRowBufferAt sets that
		/// column's null flag to true, and it applies the same cursor and index checks as any other
		/// update.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 171, 167, 141, 136, 111 })]
		public override void updateNull(int a)
		{
			PhysicalConnection physicalConnection = connection;
			Monitor.Enter(physicalConnection);
			try
			{
				setRowBufferAt(a, null);
			}
			finally
			{
				Monitor.Exit(physicalConnection);
			}
		}

		/// <summary>
		/// Converts b into an oracle.sql.Datum before staging it. An OracleData value is first
		/// turned into its JDBC form. If that form is an OracleProxy, its delegate is obtained
		/// through a privileged ProxyDelegateAction. A Datum is stored as is. Any other value goes
		/// through SQLUtil.makeOracleDatum with the column's type and NCHAR flag. A null b stages a
		/// null Datum, which marks the column as null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 173, 17, 141, 102, 98, 134, 136, 242, 72, 136, 103, 242, 74, 131, 136, 204, 109, 101, 109, 107, 104, 159, 21, byte.MaxValue, 1, 69, 136, 111 })]
		public override void updateObject(int a, object b)
		{
			PhysicalConnection physicalConnection = connection;
			Monitor.Enter(physicalConnection);
			try
			{
				ensureOpen();
				oracle.sql.Datum datum = null;
				if (b != null)
				{
					if (b is OracleData)
					{
						object obj = ((OracleData)b).toJDBCObject(connection);
						if (obj is oracle.jdbc.proxy.OracleProxy)
						{
							oracle.jdbc.proxy.OracleProxy proxy = (oracle.jdbc.proxy.OracleProxy)@obj;
							obj = java.security.AccessController.doPrivileged((java.security.PrivilegedAction)new ProxyDelegateAction(this, proxy), aat());
						}
						b = obj;
					}
					if (b is oracle.sql.Datum)
					{
						datum = (oracle.sql.Datum)b;
					}
					else
					{
						OracleResultSetMetaData internalMetadata = (OracleResultSetMetaData)getInternalMetadata();
						// Metadata is read at a + 1. For a = 2, the type and NCHAR flag come from
						// metadata column 3.
						int num = a + 1;
						if (internalMetadata.getColumnType(num) == 96)
						{
							int columnDisplaySize = internalMetadata.getColumnDisplaySize(num);
							string text = (string)b;
							for (int i = text.Length; i < columnDisplaySize; i++)
							{
								text = new java.lang.StringBuilder().append(text).append(" ").toString();
							}
						}
						datum = SQLUtil.makeOracleDatum(connection, b, internalMetadata.getColumnType(num), null, internalMetadata.isNCHAR(num));
					}
				}
				setRowBufferAt(a, datum);
			}
			finally
			{
				Monitor.Exit(physicalConnection);
			}
		}

		/// <summary>
		/// Stages a Datum without a type array, so any typeInfo already stored for that column
		/// stays unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 174, 132, 144 })]
		private void setRowBufferAt(int a, oracle.sql.Datum b)
		{
			setRowBufferAt(a, b, null);
		}

		/// <summary>
		/// Forwards to the four-argument overload, passing (short)1 as the last argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 169, 197, 140 })]
		internal void updateClob(int a, java.io.InputStream b, int c)
		{
			updateClob(a, b, c, (short)1);
		}

		/// <summary>
		/// Copies up to c bytes from b into a new temporary NClob through its ASCII stream, then
		/// stages that NClob for column a. Each read asks for at most the LOB's buffer size. With c
		/// = 10000 and a 4096-byte buffer, the reads ask for 4096, 4096 and then 1808 bytes. The
		/// copy stops early at end of stream. The LOB is registered for freeing before the copy
		/// starts, so cleanTempLobs can release it even if the copy fails. An IOException is
		/// rethrown as an SQLException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 169, 251, 108, 103, 108, 105, 103, 164, 134, 115, 103, 138, 104, 98, 102, 252, 72, 226, 57, 162, 111, 104, 200 })]
		internal void updateNClob(int a, java.io.InputStream b, int c)
		{
			java.sql.NClob nClob = connection.createNClob();
			addToTempLobsToFree((java.sql.Clob)nClob);
			int bufferSize = ((oracle.sql.NCLOB)(object)nClob).getBufferSize();
			java.io.OutputStream outputStream = ((java.sql.Clob)nClob).setAsciiStream(1L);
			byte[] array = new byte[bufferSize];
			// When c is zero or less, the loop never runs, and an empty LOB is still staged.
			long num = c;
			try
			{
				while (num > 0L)
				{
					int num2 = b.read(array, 0, java.lang.Math.min(bufferSize, (int)num));
					if (num2 == -1)
					{
						break;
					}
					outputStream.write(array, 0, num2);
					num -= num2;
				}
				// The stream is closed, ending the write, before the LOB is handed to updateNClob.
				outputStream.close();
				updateNClob(a, nClob);
			}
			catch (java.io.IOException ex)
			{
				java.io.IOException x = ex;
				java.sql.SQLException x2 = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), x);
				java.lang.Throwable.instancehelper_fillInStackTrace(x2);
				throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(x2);
			}
		}

		/// <summary>
		/// Uses the same chunked copy as the byte-stream NClob overload, but into a new temporary
		/// Blob through its binary stream. The remaining count shrinks by each read's size until it
		/// reaches zero or the stream returns -1.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 169, 76, 236, 69, 103, 108, 105, 103, 163, 134, 115, 103, 138, 104, 98, 102, 252, 72, 226, 57, 162, 111, 104, 200 })]
		public override void updateBlob(int a, java.io.InputStream b, long c)
		{
			java.sql.Blob blob = connection.createBlob();
			addToTempLobsToFree(blob);
			int bufferSize = ((oracle.sql.BLOB)(object)blob).getBufferSize();
			java.io.OutputStream outputStream = blob.setBinaryStream(1L);
			byte[] array = new byte[bufferSize];
			long num = c;
			try
			{
				while (num > 0L)
				{
					int num2 = b.read(array, 0, java.lang.Math.min(bufferSize, (int)num));
					if (num2 == -1)
					{
						break;
					}
					outputStream.write(array, 0, num2);
					num -= num2;
				}
				outputStream.close();
				updateBlob(a, blob);
			}
			catch (java.io.IOException ex)
			{
				java.io.IOException x = ex;
				java.sql.SQLException x2 = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), x);
				java.lang.Throwable.instancehelper_fillInStackTrace(x2);
				throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(x2);
			}
		}

		/// <summary>
		/// Outside insert mode, the cursor must be on a real row: not before first, not after last,
		/// and not row 0. Otherwise error 82 is raised. When this check passes, isUpdating is set,
		/// which is what cancelRowUpdates tests. The index a must lie in 1..getColumnCount()-1,
		/// otherwise error 68. The arrays are allocated on first use, sized to getColumnCount(),
		/// and persist until close.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 174, 143, 136, 152, 110, 103, 167, 167, 143, 115, 103, 167, 104, 145, 136, 145, 107, 41, 198, 131, 136, 177, 169, 105, 143 })]
		private void setRowBufferAt(int a, object b, int[] c)
		{
			if (!isInserting)
			{
				if (isBeforeFirst() || isAfterLast() || getRow() == 0)
				{
					java.sql.SQLException x = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 82);
					java.lang.Throwable.instancehelper_fillInStackTrace(x);
					throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(x);
				}
				isUpdating = true;
			}
			// With getColumnCount() = 4, a may be 1, 2 or 3, while a = 0 or a = 4 fails.
			if (a < 1 || a > getColumnCount() - 1)
			{
				java.sql.SQLException x = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 68, "setRowBufferAt");
				java.lang.Throwable.instancehelper_fillInStackTrace(x);
				throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(x);
			}
			if (rowBuffer == null)
			{
				rowBuffer = new object[getColumnCount()];
			}
			if (m_nullIndicator == null)
			{
				m_nullIndicator = new bool[getColumnCount()];
				for (int i = 0; i < getColumnCount(); i++)
				{
					m_nullIndicator[i] = false;
				}
			}
			// A non-null c replaces the column's type array. A null c leaves any earlier array in
			// place.
			if (c != null)
			{
				if (typeInfo == null)
				{
					typeInfo = new int[getColumnCount()][];
				}
				typeInfo[a] = c;
			}
			rowBuffer[a] = b;
			// The flag is true exactly when the staged value is null, so a later non-null update
			// for the same column clears it.
			m_nullIndicator[a] = ((b == null) ? true : false);
		}

		/// <summary>
		/// Routed through updateObject, so the byte array is converted to a Datum for the column's
		/// type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 171, 234, 138 })]
		public override void updateBytes(int a, byte[] b)
		{
			updateObject(a, b);
		}

		/// <summary>
		/// Forwards to the four-argument overload, passing (short)1 as the last argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 169, 115, 140 })]
		public override void updateClob(int a, java.io.Reader b, long c)
		{
			updateClob(a, b, c, (short)1);
		}

		/// <summary>
		/// Character version of the stream copy. Up to the LOB's buffer size of chars is read per
		/// call from b and written into a new temporary NClob through its character stream. The
		/// copy stops at c chars or end of input, then the writer is closed and the NClob staged.
		/// The LOB is registered for freeing before copying, and an IOException is rethrown as an
		/// SQLException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 170, 28, 108, 103, 108, 105, 103, 163, 134, 115, 103, 138, 104, 98, 102, 252, 72, 226, 57, 162, 111, 104, 200 })]
		public override void updateNClob(int a, java.io.Reader b, long c)
		{
			java.sql.NClob nClob = connection.createNClob();
			addToTempLobsToFree((java.sql.Clob)nClob);
			int bufferSize = ((oracle.sql.CLOB)(object)nClob).getBufferSize();
			java.io.Writer writer = ((java.sql.Clob)nClob).setCharacterStream(1L);
			char[] array = new char[bufferSize];
			long num = c;
			try
			{
				while (num > 0L)
				{
					int num2 = b.read(array, 0, java.lang.Math.min(bufferSize, (int)num));
					if (num2 == -1)
					{
						break;
					}
					writer.write(array, 0, num2);
					num -= num2;
				}
				writer.close();
				updateNClob(a, nClob);
			}
			catch (java.io.IOException ex)
			{
				java.io.IOException x = ex;
				java.sql.SQLException x2 = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), x);
				java.lang.Throwable.instancehelper_fillInStackTrace(x2);
				throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(x2);
			}
		}

		/// <summary>
		/// Stages the REF through updateOracleObject, not through the conversion in updateObject.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 173, 165, 138 })]
		public override void updateREF(int a, oracle.sql.REF b)
		{
			updateOracleObject(a, b);
		}

		/// <summary>
		/// Stages the BLOB object itself through updateOracleObject, so no temporary LOB is created
		/// here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 173, 186, 138 })]
		public override void updateBLOB(int a, oracle.sql.BLOB b)
		{
			updateOracleObject(a, b);
		}

		/// <summary>
		/// Stages the CLOB object itself through updateOracleObject.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 173, 193, 138 })]
		public override void updateCLOB(int a, oracle.sql.CLOB b)
		{
			updateOracleObject(a, b);
		}

		/// <summary>
		/// Stages the ARRAY through updateOracleObject.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 173, 144, 138 })]
		public override void updateARRAY(int a, oracle.sql.ARRAY b)
		{
			updateOracleObject(a, b);
		}

		/// <summary>
		/// Discards staged values only when isUpdating is set. setRowBufferAt sets that flag only
		/// outside insert mode, so values staged for an insert row are kept unless an update was
		/// also pending.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 171, 107, 141, 102, 136, 135, 166, 111 })]
		public override void cancelRowUpdates()
		{
			PhysicalConnection physicalConnection = connection;
			Monitor.Enter(physicalConnection);
			try
			{
				ensureOpen();
				if (isUpdating)
				{
					isUpdating = false;
					clearRowBuffer();
				}
			}
			finally
			{
				Monitor.Exit(physicalConnection);
			}
		}

		/// <summary>
		/// Frees the temporary CLOBs and BLOBs collected by addToTempLobsToFree, then sets both
		/// lists to null, so the next staged LOB starts a new list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 170, 111, 108, 108, 103, 135 })]
		internal void cleanTempLobs()
		{
			cleanTempClobs(tempClobsToFree);
			cleanTempBlobs(tempBlobsToFree);
			tempClobsToFree = null;
			tempBlobsToFree = null;
		}

		/// <summary>
		/// Position queries check ensureOpen and then read the wrapped result set under the
		/// connection monitor. setRowBufferAt relies on this and the next two methods to decide
		/// whether a current row exists.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 234, 141, 102, 145 })]
		public override bool isBeforeFirst()
		{
			PhysicalConnection physicalConnection = connection;
			Monitor.Enter(physicalConnection);
			bool result;
			try
			{
				ensureOpen();
				result = resultSet.isBeforeFirst();
			}
			finally
			{
				Monitor.Exit(physicalConnection);
			}
			return result;
		}

		/// <summary>
		/// Reads the after-last state of the wrapped cursor under the same lock.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 244, 141, 102, 145 })]
		public override bool isAfterLast()
		{
			PhysicalConnection physicalConnection = connection;
			Monitor.Enter(physicalConnection);
			bool result;
			try
			{
				ensureOpen();
				result = resultSet.isAfterLast();
			}
			finally
			{
				Monitor.Exit(physicalConnection);
			}
			return result;
		}

		/// <summary>
		/// Returns the wrapped row number. It keys the cache refresh and removal in the execute
		/// methods, and a value of 0 makes setRowBufferAt reject updates.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 64, 141, 102, 145 })]
		public override int getRow()
		{
			PhysicalConnection physicalConnection = connection;
			Monitor.Enter(physicalConnection);
			int result;
			try
			{
				ensureOpen();
				result = resultSet.getRow();
			}
			finally
			{
				Monitor.Exit(physicalConnection);
			}
			return result;
		}

		/// <summary>
		/// Passes i - 1 to scrollStmt.copyBinds and returns one more than its result as the next
		/// bind index. For i = 1, copyBinds gets 0, and a result of 2 makes the next index 3.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 176, 106, 240, 79 })]
		private int prepareSubqueryBinds(OraclePreparedStatement deleteStmt, int i)
		{
			int num = scrollStmt.copyBinds(deleteStmt, i - 1);
			return num + 1;
		}

		/// <summary>
		/// Binds column 1 of the wrapped result set's current row at index i and returns i + 1 as
		/// the next free index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 176, 96, 147 })]
		private int prepareCompareSelfBinds(OraclePreparedStatement deleteStmt, int i)
		{
			deleteStmt.setOracleObject(i, resultSet.getOracleObject(1));
			return i + 1;
		}

		/// <summary>
		/// The closed check runs before the lock, so repeat calls return at once. The method closes
		/// the base, the wrapped result set and any insert, update and delete statements, tells
		/// scrollStmt its result set is closed, and cancels pending inserts. It then switches
		/// connection to LogicalConnection.closedConnection and nulls every buffer and statement
		/// reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 95, 105, 173, 134, 104, 107, 104, 107, 104, 107, 104, 107, 104, 139, 134, 107, 103, 103, 103, 103, 103, 103, 103, 103, 103, 103, 140, 111 })]
		public override void close()
		{
			if (closed)
			{
				return;
			}
			PhysicalConnection physicalConnection = connection;
			Monitor.Enter(physicalConnection);
			try
			{
				base.close();
				if (resultSet != null)
				{
					resultSet.close();
				}
				if (insertStmt != null)
				{
					((OracleStatement)insertStmt).close();
				}
				if (updateStmt != null)
				{
					((OracleStatement)updateStmt).close();
				}
				if (deleteStmt != null)
				{
					((OracleStatement)deleteStmt).close();
				}
				if (scrollStmt != null)
				{
					scrollStmt.notifyCloseRset();
				}
				cancelRowInserts();
				// The local physicalConnection still refers to the original connection, so the
				// finally block exits the same monitor that was entered even though the field
				// changes here.
				connection = LogicalConnection.closedConnection;
				resultSet = null;
				scrollStmt = null;
				rsetMetaData = null;
				scrollStmt = null;
				deleteStmt = null;
				insertStmt = null;
				updateStmt = null;
				indexColsChanged = null;
				rowBuffer = null;
				m_nullIndicator = null;
				typeInfo = null;
			}
			finally
			{
				Monitor.Exit(physicalConnection);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 132, 141, 102, 223, 0, 170, 170, 244, 70, 110, 103, 253, 69 })]
		public override bool wasNull()
		{
			PhysicalConnection physicalConnection = connection;
			Monitor.Enter(physicalConnection);
			try
			{
				ensureOpen();
				// The last-read status is kept in wasNullSource. Code 4 defers to the underlying result set,
				// and any value other than 1, 2 or 4 raises error 24.
				switch (wasNullSource)
				{
				case 1:
					return true;
				case 2:
					return false;
				case 4:
					return resultSet.wasNull();
				default:
				{
					java.sql.SQLException x = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 24);
					java.lang.Throwable.instancehelper_fillInStackTrace(x);
					throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(x);
				}
				}
			}
			finally
			{
				Monitor.Exit(physicalConnection);
			}
		}

		/// <summary>
		/// User columns start at index 1, in line with setRowBufferAt, which rejects index 0.
		/// </summary>
		internal override int getFirstUserColumnIndex()
		{
			return 1;
		}

		/// <summary>
		/// Returns scrollStmt without calling ensureOpen. Because close sets scrollStmt to null,
		/// this returns null after close instead of raising an error.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 179, 141, 145 })]
		public override java.sql.Statement getStatement()
		{
			PhysicalConnection physicalConnection = connection;
			Monitor.Enter(physicalConnection);
			java.sql.Statement statement;
			try
			{
				statement = (java.sql.Statement)scrollStmt;
			}
			finally
			{
				Monitor.Exit(physicalConnection);
			}
			return statement;
		}

		/// <summary>
		/// Reads the wrapped result set's warnings first. If this object has none of its own, the
		/// wrapped chain is returned directly. Otherwise the wrapped chain is appended after this
		/// object's own warnings, and the combined chain starting at sqlWarning is returned. This
		/// method takes no lock and does not call ensureOpen.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 189, 140, 104, 162, 135, 104, 137, 167 })]
		public override java.sql.SQLWarning getWarnings()
		{
			java.sql.SQLWarning underlyingWarnings = resultSet.getWarnings();
			if (sqlWarning == null)
			{
				return underlyingWarnings;
			}
			java.sql.SQLWarning lastWarning;
			// The walk stops at the tail or at the warning already pointing to the wrapped chain.
			// For A→B with no link, it stops at B and sets B→U. On a later call with A→B→U, it
			// also stops at B.
			for (lastWarning = sqlWarning; lastWarning.getNextWarning() != null && lastWarning.getNextWarning() != underlyingWarnings; lastWarning = lastWarning.getNextWarning())
			{
			}
			// The link is made on the stored chain itself, so it persists after the call, and
			// a later call finds it there and links nothing again.
			if (lastWarning.getNextWarning() == null)
			{
				lastWarning.setNextWarning(underlyingWarnings);
			}
			return sqlWarning;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 210, 135, 141 })]
		public override void clearWarnings()
		{
			// Clears both this object's warnings and the wrapped ones. A following getWarnings
			// returns only what the wrapped result set reports after this point.
			sqlWarning = null;
			resultSet.clearWarnings();
		}

		/// <summary>
		/// Calls cancelRowChanges before the wrapped cursor moves, then returns the wrapped result
		/// set's next(). Both steps run under the connection lock after ensureOpen.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 222, 141, 102, 134, 145 })]
		public override bool next()
		{
			PhysicalConnection physicalConnection = connection;
			Monitor.Enter(physicalConnection);
			try
			{
				ensureOpen();
				cancelRowChanges();
				return resultSet.next();
			}
			finally
			{
				Monitor.Exit(physicalConnection);
			}
		}
	}
}
