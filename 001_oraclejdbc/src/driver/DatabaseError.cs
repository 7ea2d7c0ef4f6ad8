namespace oracle.jdbc.driver
{
	/// <summary>
	/// Builds the java.sql.SQLException for a driver error number. The number becomes the
	/// exception's error code; its message text and SQLState come from the table below.
	/// </summary>
	public static partial class DatabaseError
	{
		/// <summary>
		/// The number raised for an IOException (createSqlException with an IOException).
		/// </summary>
		internal const int IO_ERROR = 2;

		/// <summary>
		/// The number raised by createUnsupportedFeatureSqlException.
		/// </summary>
		internal const int UNSUPPORTED_FEATURE = 23;

		// Each error number with its SQLState and its message text. SQLStates follow the SQL
		// standard's classes: 22 data exception, 0A feature not supported, 08 connection exception,
		// 07 dynamic SQL error, 24 invalid cursor state, 25 invalid transaction state, 3B savepoint
		// exception, 42 access rule violation; HY000 is a general error of the driver.
		private static readonly global::System.Collections.Generic.Dictionary<int, string[]> errors = new global::System.Collections.Generic.Dictionary<int, string[]>
		{
			{ 1, new string[] { "22023", "Invalid argument in call" } },
			{ IO_ERROR, new string[] { "08000", "I/O error" } },
			{ 3, new string[] { "07009", "Invalid column index" } },
			{ 4, new string[] { "07006", "Conversion not supported for this type" } },
			{ 6, new string[] { "42S22", "Invalid column name" } },
			{ 8, new string[] { "08003", "Closed connection" } },
			{ 9, new string[] { "HY000", "Closed statement" } },
			{ 10, new string[] { "HY000", "Closed result set" } },
			{ 12, new string[] { "22018", "Invalid conversion" } },
			{ 20, new string[] { "22023", "Invalid row prefetch: it must be 1 or more" } },
			{ 21, new string[] { "24000", "No row data to read: no rows have been fetched into the column" } },
			{ UNSUPPORTED_FEATURE, new string[] { "0A000", "Unsupported feature" } },
			{ 24, new string[] { "HY000", "wasNull before a column was read" } },
			{ 26, new string[] { "22003", "Numeric overflow" } },
			{ 30, new string[] { "22023", "Invalid transaction isolation level: only READ COMMITTED (2) and SERIALIZABLE (8)" } },
			{ 31, new string[] { "0A000", "Auto-close cannot be switched off" } },
			{ 34, new string[] { "42000", "Unsupported JDBC escape at position" } },
			{ 41, new string[] { "07000", "Missing IN or OUT parameter at index" } },
			{ 42, new string[] { "22023", "Invalid batch value: it must be 1 or more" } },
			{ 55, new string[] { "22021", "Bytes not valid in the character set" } },
			{ 59, new string[] { "22018", "Value cannot be converted to the requested type" } },
			{ 60, new string[] { "42000", "Database type not found" } },
			{ 67, new string[] { "08001", "Invalid URL" } },
			{ 68, new string[] { "22023", "Invalid argument: the call does not take the name or value given" } },
			{ 82, new string[] { "24000", "No current row: the operation needs one" } },
			{ 83, new string[] { "24000", "The operation is not allowed on the insert row" } },
			{ 84, new string[] { "24000", "The operation is allowed only on the insert row" } },
			{ 85, new string[] { "HY000", "The row was not changed in the database: it was not found" } },
			{ 95, new string[] { "HY000", "The statement cache is not enabled" } },
			{ 104, new string[] { "42000", "The SQL statement is null or empty" } },
			{ 114, new string[] { "25000", "Commit is not allowed in a global transaction" } },
			{ 115, new string[] { "25000", "Rollback is not allowed in a global transaction" } },
			{ 116, new string[] { "25000", "Auto-commit cannot be switched on in a global transaction" } },
			{ 118, new string[] { "3B001", "Not an unnamed savepoint: a named savepoint has no id" } },
			{ 119, new string[] { "3B001", "Not a named savepoint: an unnamed savepoint has no name" } },
			{ 123, new string[] { "22023", "Invalid statement cache size" } },
			{ 131, new string[] { "HY000", "A statement timeout is already set on this timeout" } },
			{ 149, new string[] { "HY000", "A proxy session is open already" } },
			{ 150, new string[] { "22023", "The properties do not name the proxy session's user as its proxy type asks" } },
			{ 152, new string[] { "0A000", "Only a connection from a connection cache does this" } },
			{ 177, new string[] { "22023", "Not a wrapper for the requested interface" } },
			{ 190, new string[] { "22023", "Invalid value of a connection property" } },
			{ 191, new string[] { "22023", "Commit options that cannot go together" } },
			{ 193, new string[] { "22000", "The payload is not of the requested type" } },
			{ 246, new string[] { "22023", "The listener is null" } },
			{ 250, new string[] { "08001", "The notification port is in use" } },
			{ 252, new string[] { "22023", "The payload type id (toid) is missing or not 16 bytes long" } },
			{ 256, new string[] { "HY000", "The server's capabilities do not give the property asked for" } },
			{ 260, new string[] { "HY000", "No XML value to read: the value is freed or not yet written" } },
			{ 261, new string[] { "HY000", "The XML value is not readable: it was read already, freed, or made for writing" } },
			{ 262, new string[] { "HY000", "The XML value is not writable: it was written already, freed, or read from the database" } },
			{ 263, new string[] { "0A000", "Unsupported result class for the XML value" } },
			{ 264, new string[] { "0A000", "Unsupported source class for the XML value" } },
			{ 268, new string[] { "22008", "Year out of range (-4712 to 9999)" } },
			{ 305, new string[] { "HY000", "No statement: the row set holds no result set it was filled from" } },
			{ 306, new string[] { "HY000", "The fetch direction of a TYPE_SCROLL_SENSITIVE row set cannot be set" } },
			{ 307, new string[] { "HY000", "A forward-only row set cannot fetch in reverse" } },
			{ 308, new string[] { "22023", "Invalid fetch direction" } },
			{ 309, new string[] { "HY000", "The row set is read-only" } },
			{ 310, new string[] { "07009", "Invalid parameter index" } },
			{ 313, new string[] { "08003", "The row set has no connection and no URL to connect to" } },
			{ 314, new string[] { "HY000", "The row set has no command to execute" } },
			{ 315, new string[] { "HY000", "Nothing to restore: no row was inserted, updated or deleted" } },
			{ 316, new string[] { "HY000", "The rows could not be read into a collection" } },
			{ 317, new string[] { "24000", "The cursor is not on the insert row" } },
			{ 318, new string[] { "40001", "The changes were not written: a row to change is no longer as it was read" } },
			{ 319, new string[] { "HY000", "No update to apply: no column of the row was updated" } },
			{ 320, new string[] { "HY000", "The insert row has columns without a value" } },
			{ 321, new string[] { "HY000", "No table to write the row set's changes to" } },
			{ 322, new string[] { "HY000", "The row set has no reader to fill it" } },
			{ 323, new string[] { "HY000", "The row set has no writer to write its changes" } },
			// Replay (the replay proxies, FailoverManagerImpl): replay switched off, or failed.
			{ 371, new string[] { "HY000", "Replay disabled because of active transaction" } },
			{ 372, new string[] { "HY000", "Replay disabled because of nonreplayable call" } },
			{ 373, new string[] { "HY000", "Replay disabled because outage occurred during PL/SQL execution" } },
			{ 386, new string[] { "HY000", "Replay failed because of checksum mismatch" } },
			{ 401, new string[] { "08006", "Protocol violation: the reply does not follow the protocol" } },
			{ 438, new string[] { "08006", "The server's version reply holds no version" } },
			{ 444, new string[] { "08001", "The server's protocol version is not supported" } },
			{ 453, new string[] { "HY000", "A call is in flight on the line: the read is refused" } },
		};

		// The texts of the driver's messages that are not errors (the diagnosability MBean's
		// descriptions), by key.
		private static readonly global::System.Collections.Generic.Dictionary<string, string> messages = new global::System.Collections.Generic.Dictionary<string, string>
		{
			{ "DiagnosabilityMBeanDescription", "Diagnosability of the JDBC driver: switches its logging on and off" },
			{ "DiagnosabilityMBeanConstructor()", "Makes the diagnosability MBean of the JDBC driver" },
			{ "DiagnosabilityMBeanLoggingEnabledDescription", "Whether the JDBC driver's logging is on; setting it switches the logging on or off" },
			{ "DiagnosabilityMBeanStateManageableDescription", "Whether the MBean manages state (start and stop): it does not" },
			{ "DiagnosabilityMBeanStatisticsProviderDescription", "Whether the MBean provides statistics: it does not" },
		};

		/// <summary>
		/// The text of the message key. The object is the caller's context and is not part of the
		/// text. A key without a message gives the key itself.
		/// </summary>
		public static string findMessage(string key, object obj)
		{
			string text;
			return messages.TryGetValue(key, out text) ? text : key;
		}

		/// <summary>
		/// The exception for error number errorCode. The connection is the caller's context (null
		/// where the caller holds none); the exception does not depend on it.
		/// </summary>
		public static global::java.sql.SQLException createSqlException(global::oracle.jdbc.@internal.OracleConnection conn, int errorCode)
		{
			return newSqlException(errorCode, null, null);
		}

		/// <summary>
		/// As createSqlException(conn, errorCode), with info appended to the message after ": ".
		/// </summary>
		public static global::java.sql.SQLException createSqlException(global::oracle.jdbc.@internal.OracleConnection conn, int errorCode, object info)
		{
			return newSqlException(errorCode, info == null ? "null" : info.ToString(), null);
		}

		/// <summary>
		/// The I/O error (number 2) for an IOException, which becomes its cause; the
		/// IOException's message is appended to the message.
		/// </summary>
		public static global::java.sql.SQLException createSqlException(global::oracle.jdbc.@internal.OracleConnection conn, global::java.io.IOException ex)
		{
			return newSqlException(IO_ERROR, ex.getMessage(), ex);
		}

		/// <summary>
		/// The SQLException for an exception the driver caught (OracleSQLXML's XML and I/O failures): an IOException
		/// gives the I/O error (2) as createSqlException(conn, IOException) does; any other exception an SQLException
		/// with its message, no SQLState and error code 0, the exception as its cause.
		/// </summary>
		public static global::java.sql.SQLException createSqlException(global::oracle.jdbc.@internal.OracleConnection conn, global::java.lang.Exception ex)
		{
			global::java.io.IOException ioException = ex as global::java.io.IOException;
			if (ioException != null)
			{
				return createSqlException(conn, ioException);
			}
			return new global::java.sql.SQLException(ex.getMessage(), null, 0, ex);
		}

		/// <summary>
		/// The unsupported-feature error (number 23, SQLState 0A000).
		/// </summary>
		public static global::java.sql.SQLException createUnsupportedFeatureSqlException()
		{
			return newSqlException(UNSUPPORTED_FEATURE, null, null);
		}

		private static global::java.sql.SQLException newSqlException(int errorCode, string info, global::System.Exception cause)
		{
			string sqlState;
			string message;
			string[] entry;
			if (errors.TryGetValue(errorCode, out entry))
			{
				sqlState = entry[0];
				message = entry[1];
			}
			else
			{
				// A number without an entry still gives an exception that names it.
				sqlState = "HY000";
				message = "Driver error " + errorCode;
			}
			if (info != null)
			{
				message = message + ": " + info;
			}
			return new global::java.sql.SQLException(message, sqlState, errorCode, cause);
		}
	}
}
