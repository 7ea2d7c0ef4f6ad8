namespace oracle.jdbc
{
	/// <summary>
	/// A connection to the database with the driver's own additions to java.sql.Connection.
	/// </summary>
	public partial interface OracleConnection : global::java.sql.Connection
	{
		// The connection properties (java.util.Properties keys) that the driver reads when it connects, each named
		// CONNECTION_PROPERTY_ and the name of the physical connection's field that keeps it, in capitals with '_'
		// between the words (getProperties finds them by that name).

		/// <summary>The user to log on as.</summary>
		public const string CONNECTION_PROPERTY_USER_NAME = "user";

		/// <summary>The user's password.</summary>
		public const string CONNECTION_PROPERTY_PASSWORD = "password";

		/// <summary>The database to connect to, when the URL names none after its '@'.</summary>
		public const string CONNECTION_PROPERTY_DATABASE = "database";

		/// <summary>Whether each statement is committed when it completes (default true).</summary>
		public const string CONNECTION_PROPERTY_AUTOCOMMIT = "autoCommit";

		/// <summary>The rows a query fetches per round trip (default 10).</summary>
		public const string CONNECTION_PROPERTY_DEFAULT_ROW_PREFETCH = "defaultRowPrefetch";

		/// <summary>The rows a statement batches before it sends them (default 1).</summary>
		public const string CONNECTION_PROPERTY_DEFAULT_EXECUTE_BATCH = "defaultExecuteBatch";

		/// <summary>Whether the JDBC escapes ({fn ...}, {d ...}, {call ...}) of SQL text are processed (default true).</summary>
		public const string CONNECTION_PROPERTY_PROCESS_ESCAPES = "processEscapes";

		/// <summary>Whether N'...' literals are sent as national-character literals (default false).</summary>
		public const string CONNECTION_PROPERTY_CONVERT_NCHAR_LITERALS = "oracle.jdbc.convertNcharLiterals";

		/// <summary>Whether the metadata reports the remarks of tables and columns (default false).</summary>
		public const string CONNECTION_PROPERTY_REPORT_REMARKS = "remarksReporting";

		/// <summary>Whether the metadata's column lists include synonyms (default false).</summary>
		public const string CONNECTION_PROPERTY_INCLUDE_SYNONYMS = "includeSynonyms";

		/// <summary>Whether the metadata's table lists hold only the tables the user may read (default false).</summary>
		public const string CONNECTION_PROPERTY_RESTRICT_GETTABLES = "restrictGetTables";

		/// <summary>Whether strings are bound as fixed-length CHAR rather than VARCHAR2 (default false).</summary>
		public const string CONNECTION_PROPERTY_FIXED_STRING = "fixedString";

		/// <summary>Whether strings are bound as national-character data (default false).</summary>
		public const string CONNECTION_PROPERTY_DEFAULTNCHAR = "defaultNChar";

		/// <summary>Whether DATE columns are read as java.sql.Timestamp rather than java.sql.Date (default false).</summary>
		public const string CONNECTION_PROPERTY_MAP_DATE_TO_TIMESTAMP = "oracle.jdbc.mapDateToTimestamp";

		/// <summary>Whether a time of day is stored on 1 January 1900 rather than 1 January 1970 (default false).</summary>
		public const string CONNECTION_PROPERTY_USE1900_AS_YEAR_FOR_TIME = "oracle.jdbc.use1900AsYearForTime";

		/// <summary>Whether TIMESTAMP WITH TIME ZONE values are read in GMT (default true).</summary>
		public const string CONNECTION_PROPERTY_TIMESTAMPTZ_IN_GMT = "oracle.jdbc.timestampTzInGmt";

		/// <summary>Whether binds keep the size limits of servers before release 10 (default false).</summary>
		public const string CONNECTION_PROPERTY_RETAIN_V9_BIND_BEHAVIOR = "oracle.jdbc.RetainV9LongBindBehavior";

		/// <summary>The size of the statement cache switched on at connect time (default 0: none).</summary>
		public const string CONNECTION_PROPERTY_IMPLICIT_STATEMENT_CACHE_SIZE = "oracle.jdbc.implicitStatementCacheSize";

		/// <summary>Whether a statement's timeout cancels it from a thread of its own (default false).</summary>
		public const string CONNECTION_PROPERTY_SPAWN_NEW_THREAD_TO_CANCEL = "oracle.jdbc.spawnNewThreadToCancel";

		/// <summary>Whether the temporary LOBs' references are counted (default false).</summary>
		public const string CONNECTION_PROPERTY_ENABLE_TEMP_LOB_REF_CNT = "oracle.jdbc.enableTempLobRefCnt";

		/// <summary>Whether a LOB stream's position follows the JDBC standard (default false).</summary>
		public const string CONNECTION_PROPERTY_LOB_STREAM_POS_STANDARD_COMPLIANT = "oracle.jdbc.LobStreamPosStandardCompliant";

		/// <summary>
		/// The session's time zone, as an id such as "Europe/Paris" or an offset such as "+05:00";
		/// null when none was set, and the default time zone applies.
		/// </summary>
		string getSessionTimeZone();

		/// <summary>
		/// The physical connection that does the work: the connection itself, or the one a
		/// logical connection or proxy stands for.
		/// </summary>
		global::oracle.jdbc.@internal.OracleConnection physicalConnectionWithin();

		/// <summary>The name of the user the session is logged on as.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		string getUserName();

		/// <summary>
		/// How a commit is written to the redo log: at once or batched, and whether the commit waits until
		/// it is written. Each option has a bit of its own (getCode); commit(EnumSet) sends their sum.
		/// </summary>
		[global::System.Serializable]
		public sealed class CommitOption : global::java.lang.Enum
		{
			/// <summary>The redo is written at once (the server's default).</summary>
			public static readonly CommitOption WRITE_IMMEDIATE = new CommitOption("WRITE_IMMEDIATE", 0, 1);

			/// <summary>The redo is batched with others' (not with WRITE_IMMEDIATE).</summary>
			public static readonly CommitOption WRITE_BATCH = new CommitOption("WRITE_BATCH", 1, 2);

			/// <summary>The commit returns once the redo is written (the server's default).</summary>
			public static readonly CommitOption WRITE_WAIT = new CommitOption("WRITE_WAIT", 2, 4);

			/// <summary>The commit returns before the redo is written (not with WRITE_WAIT).</summary>
			public static readonly CommitOption WRITE_NOWAIT = new CommitOption("WRITE_NOWAIT", 3, 8);

			private static readonly CommitOption[] allValues = { WRITE_IMMEDIATE, WRITE_BATCH, WRITE_WAIT, WRITE_NOWAIT };

			private readonly int code;

			private CommitOption(string name, int ordinal, int code) : base(name, ordinal)
			{
				this.code = code;
			}

			/// <summary>The option's bit in the commit call's flags.</summary>
			public int getCode()
			{
				return code;
			}

			public static CommitOption[] values()
			{
				return (CommitOption[])allValues.Clone();
			}
		}
	}
}
