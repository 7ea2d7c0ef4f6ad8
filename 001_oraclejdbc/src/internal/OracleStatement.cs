namespace oracle.jdbc.@internal
{
	/// <summary>What the driver's own classes call on a statement beyond oracle.jdbc.OracleStatement.</summary>
	public partial interface OracleStatement : global::oracle.jdbc.OracleStatement
	{
		/// <summary>The kind of the statement's SQL (a query, DML, PL/SQL ...); UNINITIALIZED before it has SQL.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		SqlKind getSqlKind();

		/// <summary>
		/// The snapshot (SCN) the statement's next query reads the data at: a replayed query sees the data of its first
		/// run.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setSnapshotSCN(long scn);

		/// <summary>
		/// The kind of a statement's SQL, from its first keyword (a Java enum): a query (SELECT, WITH), with FOR UPDATE
		/// a query that locks its rows (SELECT_FOR_UPDATE); DML (INSERT, UPDATE, DELETE, MERGE); a PL/SQL block (BEGIN,
		/// DECLARE) or a call (CALL, or the {call ...} escape); ALTER SESSION; any other SQL (OTHER); no SQL yet
		/// (UNINITIALIZED).
		/// </summary>
		[global::System.Serializable]
		public sealed class SqlKind : global::java.lang.Enum
		{
			internal static readonly SqlKind UNINITIALIZED = new SqlKind("UNINITIALIZED", 0, Type.NONE);

			internal static readonly SqlKind SELECT = new SqlKind("SELECT", 1, Type.QUERY);

			internal static readonly SqlKind SELECT_FOR_UPDATE = new SqlKind("SELECT_FOR_UPDATE", 2, Type.QUERY);

			internal static readonly SqlKind INSERT = new SqlKind("INSERT", 3, Type.DML);

			internal static readonly SqlKind UPDATE = new SqlKind("UPDATE", 4, Type.DML);

			internal static readonly SqlKind DELETE = new SqlKind("DELETE", 5, Type.DML);

			internal static readonly SqlKind MERGE = new SqlKind("MERGE", 6, Type.DML);

			internal static readonly SqlKind PLSQL_BLOCK = new SqlKind("PLSQL_BLOCK", 7, Type.PLSQL);

			internal static readonly SqlKind CALL_BLOCK = new SqlKind("CALL_BLOCK", 8, Type.PLSQL);

			internal static readonly SqlKind ALTER_SESSION = new SqlKind("ALTER_SESSION", 9, Type.OTHER);

			internal static readonly SqlKind OTHER = new SqlKind("OTHER", 10, Type.OTHER);

			private static readonly SqlKind[] allValues = { UNINITIALIZED, SELECT, SELECT_FOR_UPDATE, INSERT, UPDATE, DELETE, MERGE, PLSQL_BLOCK, CALL_BLOCK, ALTER_SESSION, OTHER };

			private enum Type
			{
				NONE,
				QUERY,
				DML,
				PLSQL,
				OTHER
			}

			private readonly Type type;

			private SqlKind(string name, int ordinal, Type type) : base(name, ordinal)
			{
				this.type = type;
			}

			public static SqlKind[] values()
			{
				return (SqlKind[])allValues.Clone();
			}

			public bool isSELECT()
			{
				return type == Type.QUERY;
			}

			public bool isDML()
			{
				return type == Type.DML;
			}

			public bool isPlsqlOrCall()
			{
				return type == Type.PLSQL;
			}

			public bool isOTHER()
			{
				return type == Type.OTHER;
			}

			/// <summary>
			/// The kind of the SQL text: its first keyword, after blanks, comments (-- to the end of the line, /* */)
			/// and opening parentheses; a query with FOR UPDATE is SELECT_FOR_UPDATE; "{call" or "{? = call" is a call.
			/// Null or empty SQL is UNINITIALIZED.
			/// </summary>
			internal static SqlKind of(string sql)
			{
				if (sql == null)
				{
					return UNINITIALIZED;
				}
				string text = stripComments(sql).Trim().TrimStart('(', ' ', '\t', '\r', '\n').ToUpperInvariant();
				if (text.Length == 0)
				{
					return UNINITIALIZED;
				}
				if (text[0] == '{')
				{
					string escape = global::System.Text.RegularExpressions.Regex.Replace(text, "\\s+", "");
					return escape.StartsWith("{CALL", global::System.StringComparison.Ordinal) || escape.StartsWith("{?=CALL", global::System.StringComparison.Ordinal) ? CALL_BLOCK : OTHER;
				}
				string[] words = global::System.Text.RegularExpressions.Regex.Split(text, "[^A-Z0-9_$#]+");
				switch (words[0])
				{
				case "SELECT":
				case "WITH":
					return global::System.Text.RegularExpressions.Regex.IsMatch(text, "\\bFOR\\s+UPDATE\\b") ? SELECT_FOR_UPDATE : SELECT;
				case "INSERT":
					return INSERT;
				case "UPDATE":
					return UPDATE;
				case "DELETE":
					return DELETE;
				case "MERGE":
					return MERGE;
				case "BEGIN":
				case "DECLARE":
					return PLSQL_BLOCK;
				case "CALL":
					return CALL_BLOCK;
				case "ALTER":
					return words.Length > 1 && words[1] == "SESSION" ? ALTER_SESSION : OTHER;
				default:
					return OTHER;
				}
			}

			/// <summary>The SQL without its comments; quoted text ('...', "...") is kept as it is.</summary>
			private static string stripComments(string sql)
			{
				global::System.Text.StringBuilder text = new global::System.Text.StringBuilder(sql.Length);
				int i = 0;
				while (i < sql.Length)
				{
					char c = sql[i];
					if (c == '\'' || c == '"')
					{
						int end = sql.IndexOf(c, i + 1);
						end = end < 0 ? sql.Length : end + 1;
						text.Append(sql, i, end - i);
						i = end;
					}
					else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
					{
						int end = sql.IndexOf('\n', i);
						i = end < 0 ? sql.Length : end;
						text.Append(' ');
					}
					else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
					{
						int end = sql.IndexOf("*/", i + 2, global::System.StringComparison.Ordinal);
						i = end < 0 ? sql.Length : end + 2;
						text.Append(' ');
					}
					else
					{
						text.Append(c);
						i++;
					}
				}
				return text.ToString();
			}
		}
	}
}
