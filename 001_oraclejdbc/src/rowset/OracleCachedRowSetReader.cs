namespace oracle.jdbc.rowset
{
	/// <summary>
	/// The reader of the driver's cached row set (its execute): it runs the row set's command,
	/// with the parameters set on the row set, over the row set's connection, and fills the row set
	/// with the result. A connection the row set opened itself is closed after the read.
	/// </summary>
	public partial class OracleCachedRowSetReader : global::java.lang.Object, global::javax.sql.RowSetReader, global::java.io.Serializable.__Interface
	{
		// java.sql.Types.VARCHAR: a parameter set with setNull(int, int) keeps no type, so its NULL
		// is bound as text.
		private const int TYPES_VARCHAR = 12;

		/// <summary>
		/// Reads the rows of the caller (an OracleCachedRowSet) from the database: its command with
		/// its parameters bound in order; error 314 when it has no command.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual void readData(global::javax.sql.RowSetInternal caller)
		{
			OracleCachedRowSet rowSet = (OracleCachedRowSet)caller;
			string command = rowSet.getCommand();
			if (command == null)
			{
				global::java.sql.SQLException ex = global::oracle.jdbc.driver.DatabaseError.createSqlException(rowSet.getConnectionDuringExceptionHandling(), 314);
				ex.fillInStackTrace();
				throw ex;
			}
			global::java.sql.Connection connection = caller.getConnection();
			try
			{
				global::java.sql.PreparedStatement statement = connection.prepareStatement(command);
				try
				{
					object[] parameters = caller.getParams();
					for (int i = 0; i < parameters.Length; i++)
					{
						bind(statement, i + 1, parameters[i]);
					}
					rowSet.populate(statement.executeQuery());
				}
				finally
				{
					statement.close();
				}
			}
			finally
			{
				if (!rowSet.isConnectionStayingOpen())
				{
					connection.close();
					rowSet.connection = null;
				}
			}
		}

		// Binds a parameter as the row set's setter stored it: null (setNull without a type name),
		// a stream or reader with its setter's code last ({stream[, length], code}), a type and type
		// name (setNull with a type name), an object with target type and scale (setObject with
		// four arguments), or the value itself.
		private static void bind(global::java.sql.PreparedStatement statement, int index, object parameter)
		{
			object[] values = parameter as object[];
			if (parameter == null)
			{
				statement.setNull(index, TYPES_VARCHAR);
			}
			else if (values == null)
			{
				statement.setObject(index, parameter);
			}
			else if (values.Length >= 2 && (values[0] is global::java.io.InputStream || values[0] is global::java.io.Reader) && values[values.Length - 1] is global::java.lang.Integer)
			{
				bindStream(statement, index, values);
			}
			else if (values.Length == 2)
			{
				statement.setNull(index, ((global::java.lang.Integer)values[0]).intValue(), (string)values[1]);
			}
			else if (values.Length == 3)
			{
				statement.setObject(index, values[0], ((global::java.lang.Integer)values[1]).intValue(), ((global::java.lang.Integer)values[2]).intValue());
			}
			else
			{
				statement.setObject(index, parameter);
			}
		}

		// The codes are those of the row set's stream setters: 1 setUnicodeStream(int length),
		// 2 setBinaryStream(int length), 4 setCharacterStream(int length), 5 setBinaryStream(),
		// 6 setBinaryStream(long length), 8 setAsciiStream(long length), 9 setCharacterStream(),
		// 10 setCharacterStream(long length), 11 setNCharacterStream(), 12 setNCharacterStream(long length).
		private static void bindStream(global::java.sql.PreparedStatement statement, int index, object[] values)
		{
			int code = ((global::java.lang.Integer)values[values.Length - 1]).intValue();
			global::java.io.InputStream stream = values[0] as global::java.io.InputStream;
			global::java.io.Reader reader = values[0] as global::java.io.Reader;
			switch (code)
			{
				case 1:
					statement.setUnicodeStream(index, stream, ((global::java.lang.Number)values[1]).intValue());
					break;
				case 2:
					statement.setBinaryStream(index, stream, ((global::java.lang.Number)values[1]).intValue());
					break;
				case 4:
					statement.setCharacterStream(index, reader, ((global::java.lang.Number)values[1]).intValue());
					break;
				case 5:
					statement.setBinaryStream(index, stream);
					break;
				case 6:
					statement.setBinaryStream(index, stream, ((global::java.lang.Number)values[1]).longValue());
					break;
				case 8:
					statement.setAsciiStream(index, stream, ((global::java.lang.Number)values[1]).longValue());
					break;
				case 9:
					statement.setCharacterStream(index, reader);
					break;
				case 10:
					statement.setCharacterStream(index, reader, ((global::java.lang.Number)values[1]).longValue());
					break;
				case 11:
					statement.setNCharacterStream(index, reader);
					break;
				case 12:
					statement.setNCharacterStream(index, reader, ((global::java.lang.Number)values[1]).longValue());
					break;
				default:
					statement.setObject(index, values[0]);
					break;
			}
		}
	}
}
