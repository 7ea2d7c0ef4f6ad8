namespace oracle.jdbc.driver
{
	/// <summary>
	/// The SQL text a statement runs (initialize), and the text sent for it (getSql): with the JDBC escapes
	/// processed and the national-character literals converted when the connection asks for that.
	/// The escapes, in braces outside literals, quoted names and comments, nested as they may be:
	/// {d 'yyyy-mm-dd'} → TO_DATE ('...', 'YYYY-MM-DD'); {t 'hh:mm:ss'} → TO_DATE ('...', 'HH24:MI:SS');
	/// {ts 'yyyy-mm-dd hh:mm:ss.f'} → TO_TIMESTAMP ('...', 'YYYY-MM-DD HH24:MI:SS.FF');
	/// {fn name(args)} → name(args), the JDBC names UCASE, LCASE, SUBSTRING and IFNULL as the database's UPPER,
	/// LOWER, SUBSTR and NVL; {call proc(args)} → BEGIN proc(args); END; {? = call f(args)} → BEGIN ? := f(args); END;
	/// {oj join} → the join; {escape 'c'} → ESCAPE 'c'. Another keyword, or a brace left open, raises error 34
	/// with the position (from 1) in the text.
	/// A national-character literal N'...' is sent as U'...', each character that is not an ASCII letter, digit
	/// or space written as \ and its four hex digits, so that the database's character set cannot change it.
	/// </summary>
	public partial class OracleSql
	{
		private readonly DBConversion conversion;

		private string originalSql;

		private string processedSql;

		private bool processedEscapes;

		private bool processedNcharLiterals;

		/// <summary>A parser for the connection whose character conversion is given.</summary>
		internal OracleSql(DBConversion conversion)
		{
			this.conversion = conversion;
		}

		/// <summary>Runs the class's initialisation (its static constructor) if it has not run; nothing else.</summary>
		internal static void ti()
		{
		}

		/// <summary>Takes the SQL text to work on.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal void initialize(string sql)
		{
			originalSql = sql;
			processedSql = null;
		}

		/// <summary>The SQL text as given to initialize.</summary>
		internal string getOriginalSql()
		{
			return originalSql;
		}

		/// <summary>The text to send: the SQL with its escapes processed (processEscapes) and its N'...' literals converted (convertNcharLiterals).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal string getSql(bool processEscapes, bool convertNcharLiterals)
		{
			if (originalSql == null)
			{
				return null;
			}
			if (!processEscapes && !convertNcharLiterals)
			{
				return originalSql;
			}
			if (processedSql == null || processedEscapes != processEscapes || processedNcharLiterals != convertNcharLiterals)
			{
				int position = 0;
				processedSql = parse(originalSql, ref position, processEscapes, convertNcharLiterals, false);
				processedEscapes = processEscapes;
				processedNcharLiterals = convertNcharLiterals;
			}
			return processedSql;
		}

		// The text from position on, processed, up to the end (or, inEscape, up to the brace that closes the
		// escape, which position is left after).
		private static string parse(string sql, ref int position, bool processEscapes, bool convertNcharLiterals, bool inEscape)
		{
			global::System.Text.StringBuilder result = new global::System.Text.StringBuilder(sql.Length + 16);
			while (position < sql.Length)
			{
				char c = sql[position];
				if (c == '\'' || c == '"')
				{
					int end = skipQuoted(sql, position, c);
					result.Append(sql, position, end - position);
					position = end;
				}
				else if (c == '-' && position + 1 < sql.Length && sql[position + 1] == '-')
				{
					int end = sql.IndexOf('\n', position);
					end = end < 0 ? sql.Length : end;
					result.Append(sql, position, end - position);
					position = end;
				}
				else if (c == '/' && position + 1 < sql.Length && sql[position + 1] == '*')
				{
					int end = sql.IndexOf("*/", position + 2, global::System.StringComparison.Ordinal);
					end = end < 0 ? sql.Length : end + 2;
					result.Append(sql, position, end - position);
					position = end;
				}
				else if ((c == 'N' || c == 'n') && convertNcharLiterals && position + 1 < sql.Length && sql[position + 1] == '\'' && (position == 0 || !isNameChar(sql[position - 1])))
				{
					int end = skipQuoted(sql, position + 1, '\'');
					result.Append(toUnicodeLiteral(sql.Substring(position + 2, global::System.Math.Max(0, end - position - 3))));
					position = end;
				}
				else if (c == '{' && processEscapes)
				{
					int start = position;
					position++;
					result.Append(escape(sql, ref position, start, convertNcharLiterals));
				}
				else if (c == '}' && inEscape)
				{
					position++;
					return result.ToString();
				}
				else
				{
					result.Append(c);
					position++;
				}
			}
			if (inEscape)
			{
				throw badEscape(sql.Length);
			}
			return result.ToString();
		}

		// One escape, from after its '{' (at start) to after its '}'.
		private static string escape(string sql, ref int position, int start, bool convertNcharLiterals)
		{
			while (position < sql.Length && char.IsWhiteSpace(sql[position]))
			{
				position++;
			}
			if (position < sql.Length && sql[position] == '?')
			{
				// {? = call f(args)}
				int afterMark = position + 1;
				while (afterMark < sql.Length && char.IsWhiteSpace(sql[afterMark]))
				{
					afterMark++;
				}
				if (afterMark >= sql.Length || sql[afterMark] != '=')
				{
					throw badEscape(start + 1);
				}
				position = afterMark + 1;
				while (position < sql.Length && char.IsWhiteSpace(sql[position]))
				{
					position++;
				}
				if (!keywordAt(sql, position, "call"))
				{
					throw badEscape(start + 1);
				}
				position += 4;
				return "BEGIN ? := " + parse(sql, ref position, true, convertNcharLiterals, true).Trim() + "; END;";
			}
			int keywordStart = position;
			while (position < sql.Length && char.IsLetter(sql[position]))
			{
				position++;
			}
			string keyword = sql.Substring(keywordStart, position - keywordStart).ToLowerInvariant();
			string body = parse(sql, ref position, true, convertNcharLiterals, true).Trim();
			switch (keyword)
			{
				case "d":
					return "TO_DATE (" + body + ", 'YYYY-MM-DD')";
				case "t":
					return "TO_DATE (" + body + ", 'HH24:MI:SS')";
				case "ts":
					return "TO_TIMESTAMP (" + body + ", 'YYYY-MM-DD HH24:MI:SS.FF')";
				case "fn":
					return function(body);
				case "call":
					return "BEGIN " + body + "; END;";
				case "oj":
					return body;
				case "escape":
					return "ESCAPE " + body;
				default:
					throw badEscape(start + 1);
			}
		}

		// A scalar function, its JDBC name given as the database's.
		private static string function(string body)
		{
			int nameEnd = 0;
			while (nameEnd < body.Length && isNameChar(body[nameEnd]))
			{
				nameEnd++;
			}
			string name = body.Substring(0, nameEnd);
			switch (name.ToUpperInvariant())
			{
				case "UCASE":
					name = "UPPER";
					break;
				case "LCASE":
					name = "LOWER";
					break;
				case "SUBSTRING":
					name = "SUBSTR";
					break;
				case "IFNULL":
					name = "NVL";
					break;
			}
			return name + body.Substring(nameEnd);
		}

		// The position after the quoted text that starts at position with the quote character (a doubled quote
		// stays inside); the end of the text when it is not closed.
		private static int skipQuoted(string sql, int position, char quote)
		{
			int i = position + 1;
			while (i < sql.Length)
			{
				if (sql[i] == quote)
				{
					if (i + 1 < sql.Length && sql[i + 1] == quote)
					{
						i += 2;
						continue;
					}
					return i + 1;
				}
				i++;
			}
			return sql.Length;
		}

		private static bool keywordAt(string sql, int position, string keyword)
		{
			return string.Compare(sql, position, keyword, 0, keyword.Length, global::System.StringComparison.OrdinalIgnoreCase) == 0 && (position + keyword.Length >= sql.Length || !isNameChar(sql[position + keyword.Length]));
		}

		private static bool isNameChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';
		}

		// U'...' for the text of an N'...' literal (a doubled quote in it is one quote).
		private static string toUnicodeLiteral(string text)
		{
			text = text.Replace("''", "'");
			global::System.Text.StringBuilder result = new global::System.Text.StringBuilder("U'", text.Length * 5 + 3);
			foreach (char c in text)
			{
				if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == ' ')
				{
					result.Append(c);
				}
				else
				{
					result.Append('\\').Append(((int)c).ToString("X4"));
				}
			}
			return result.Append('\'').ToString();
		}

		// ===== the SQL an updatable result set generates over the query (see UpdatableResultSet) =====

		/// <summary>
		/// The DELETE of an updatable result set's current row: DELETE FROM (query) WHERE ROWID = ?. The query's own
		/// parameters come first, the row's ROWID last.
		/// </summary>
		internal string getDeleteSqlForUpdatableResultSet(UpdatableResultSet resultSet)
		{
			return "DELETE FROM (" + originalSql + ") WHERE ROWID = ?";
		}

		/// <summary>
		/// The UPDATE of an updatable result set's current row, of the columns it changed (indexColsChanged, named as
		/// its metadata names them): UPDATE (query) SET c1 = ?, c2 = ? WHERE ROWID = ?. The query's parameters come
		/// first, then the values, the ROWID last.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal string getUpdateSqlForUpdatableResultSet(UpdatableResultSet resultSet)
		{
			global::java.sql.ResultSetMetaData metaData = (global::java.sql.ResultSetMetaData)resultSet.getInternalMetadata();
			global::System.Text.StringBuilder sql = new global::System.Text.StringBuilder("UPDATE (").Append(originalSql).Append(") SET ");
			for (int i = 0; i < resultSet.indexColsChanged.Length; i++)
			{
				sql.Append(i == 0 ? "" : ", ").Append(metaData.getColumnName(resultSet.indexColsChanged[i] + 1)).Append(" = ?");
			}
			return sql.Append(" WHERE ROWID = ?").ToString();
		}

		/// <summary>
		/// The INSERT of an updatable result set's insert row, of the columns it sets (indexColsChanged):
		/// INSERT INTO (query) (c1, c2) VALUES (?, ?). The query's parameters come first, then the values.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal string getInsertSqlForUpdatableResultSet(UpdatableResultSet resultSet)
		{
			global::java.sql.ResultSetMetaData metaData = (global::java.sql.ResultSetMetaData)resultSet.getInternalMetadata();
			global::System.Text.StringBuilder names = new global::System.Text.StringBuilder();
			global::System.Text.StringBuilder marks = new global::System.Text.StringBuilder();
			for (int i = 0; i < resultSet.indexColsChanged.Length; i++)
			{
				names.Append(i == 0 ? "" : ", ").Append(metaData.getColumnName(resultSet.indexColsChanged[i] + 1));
				marks.Append(i == 0 ? "?" : ", ?");
			}
			return "INSERT INTO (" + originalSql + ") (" + names + ") VALUES (" + marks + ")";
		}

		/// <summary>
		/// Whether the statements generated over the query need escape processing: the query holds JDBC escapes
		/// (its text changes when they are processed), which the generated SQL carries along.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal bool generatedSqlNeedEscapeProcessing()
		{
			return originalSql != null && getSql(true, false) != originalSql;
		}

		private static global::java.sql.SQLException badEscape(int position)
		{
			global::java.sql.SQLException exception = DatabaseError.createSqlException(null, 34, global::java.lang.Integer.toString(position));
			exception.fillInStackTrace();
			return exception;
		}
	}
}
