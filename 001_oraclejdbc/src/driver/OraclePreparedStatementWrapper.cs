/*
 * Passes each prepared-statement call (binding parameters by index, running the query or update,
 * batching) straight to the statement held in preparedStatement and returns its result unchanged,
 * with no checks of its own. The constructor hands the same object to the base wrapper and keeps
 * it again, typed as the internal prepared-statement interface, so the base class's calls and
 * these calls reach one statement. Closing runs the base close first and then points
 * preparedStatement at closedStatement, so every later call made here goes there instead of to the
 * driver's statement. Exceptions thrown by the target pass through unchanged.
 */
namespace oracle.jdbc.driver
{
	/// <summary>A prepared statement handed to the user in place of the driver's own (see OracleStatementWrapper).</summary>
	internal class OraclePreparedStatementWrapper : OracleStatementWrapper, global::oracle.jdbc.@internal.OraclePreparedStatement
	{
		/// <summary>The statement the calls of the prepared-statement interfaces go to.</summary>
		protected internal global::oracle.jdbc.@internal.OraclePreparedStatement preparedStatement;

		internal OraclePreparedStatementWrapper(global::oracle.jdbc.OraclePreparedStatement wrapped) : base(wrapped)
		{
			// The object must also implement the internal prepared-statement interface; otherwise
			// this cast throws InvalidCastException and no wrapper is built.
			preparedStatement = (global::oracle.jdbc.@internal.OraclePreparedStatement)(object)wrapped;
		}

		/// <summary>Runs the class's initialisation (its static constructor) if it has not run; nothing else.</summary>
		internal static void tg()
		{
		}

		/// <summary>
		/// Parameter indexes go through as given, with no range check here, so their numbering and
		/// the errors for a bad index are the target's.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setInt(int parameterIndex, int x)
		{
			preparedStatement.setInt(parameterIndex, x);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setString(int parameterIndex, string x)
		{
			preparedStatement.setString(parameterIndex, x);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.ResultSet executeQuery()
		{
			// The result set comes back exactly as the target returns it; this method does not
			// wrap it.
			return preparedStatement.executeQuery();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setNull(int parameterIndex, int sqlType)
		{
			preparedStatement.setNull(parameterIndex, sqlType);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setNull(int parameterIndex, int sqlType, string typeName)
		{
			// The three-argument form keeps typeName for the target, which needs it for named
			// types; the two-argument overload above sends none.
			preparedStatement.setNull(parameterIndex, sqlType, typeName);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setObject(int parameterIndex, object x)
		{
			preparedStatement.setObject(parameterIndex, x);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setObject(int parameterIndex, object x, int targetSqlType, int scaleOrLength)
		{
			// targetSqlType and scaleOrLength are not interpreted here; their meaning is the
			// target's.
			preparedStatement.setObject(parameterIndex, x, targetSqlType, scaleOrLength);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setNString(int parameterIndex, string value)
		{
			preparedStatement.setNString(parameterIndex, value);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setUnicodeStream(int parameterIndex, global::java.io.InputStream x, int length)
		{
			// Only an int length exists for this stream kind, while the other stream setters also
			// take a long one.
			preparedStatement.setUnicodeStream(parameterIndex, x, length);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setAsciiStream(int parameterIndex, global::java.io.InputStream x, long length)
		{
			preparedStatement.setAsciiStream(parameterIndex, x, length);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setBinaryStream(int parameterIndex, global::java.io.InputStream x)
		{
			preparedStatement.setBinaryStream(parameterIndex, x);
		}

		/// <summary>
		/// The int and long length overloads each call the target overload of the same width, so a
		/// length's declared type picks which target method runs.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setBinaryStream(int parameterIndex, global::java.io.InputStream x, int length)
		{
			preparedStatement.setBinaryStream(parameterIndex, x, length);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setBinaryStream(int parameterIndex, global::java.io.InputStream x, long length)
		{
			preparedStatement.setBinaryStream(parameterIndex, x, length);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setCharacterStream(int parameterIndex, global::java.io.Reader reader)
		{
			preparedStatement.setCharacterStream(parameterIndex, reader);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setCharacterStream(int parameterIndex, global::java.io.Reader reader, int length)
		{
			preparedStatement.setCharacterStream(parameterIndex, reader, length);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setCharacterStream(int parameterIndex, global::java.io.Reader reader, long length)
		{
			preparedStatement.setCharacterStream(parameterIndex, reader, length);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setNCharacterStream(int parameterIndex, global::java.io.Reader value)
		{
			preparedStatement.setNCharacterStream(parameterIndex, value);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setNCharacterStream(int parameterIndex, global::java.io.Reader value, long length)
		{
			preparedStatement.setNCharacterStream(parameterIndex, value, length);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int executeUpdate()
		{
			// Returns the target's update count as is.
			return preparedStatement.executeUpdate();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setStructDescriptor(int parameterIndex, global::oracle.sql.StructDescriptor descriptor)
		{
			preparedStatement.setStructDescriptor(parameterIndex, descriptor);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual int sendBatch()
		{
			// Returns the target's count for the batch it sends.
			return preparedStatement.sendBatch();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void setExecuteBatch(int batchValue)
		{
			// batchValue is passed unchanged; any limit on it is enforced by the target.
			preparedStatement.setExecuteBatch(batchValue);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void close()
		{
			// The base close runs first; if it throws, the next line is skipped and
			// preparedStatement still points at the open statement.
			base.close();
			// From here on every prepared-statement call made through this wrapper goes to
			// closedStatement instead.
			preparedStatement = closedStatement;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public override void closeWithKey(string key)
		{
			// Same order as close: if the base call throws, preparedStatement is left unchanged.
			base.closeWithKey(key);
			preparedStatement = closedStatement;
		}
	}
}
