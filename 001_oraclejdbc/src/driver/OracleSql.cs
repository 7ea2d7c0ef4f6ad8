namespace oracle.jdbc.driver
{
	/// <summary>
	/// The driver's knowledge of SQL text. Here: whether a name may name a schema object (a
	/// savepoint's name goes into SAVEPOINT and ROLLBACK TO SAVEPOINT statements as it is given).
	/// </summary>
	public partial class OracleSql : global::java.lang.Object
	{
		/// <summary>
		/// Whether the name is a valid object name, by the SQL rules for identifiers. A quoted name
		/// ("..." with the quotes) holds at least one character and neither a double quote nor a NUL
		/// between its quotes. An unquoted name starts with a letter and goes on with letters, digits,
		/// '_', '$' and '#'. Letters are those of any alphabet, as the database's character set may
		/// hold them. Null and the empty name are not valid. No length limit is checked: it depends on
		/// the server's version.
		/// </summary>
		public static bool isValidObjectName(string name)
		{
			if (name == null || name.Length == 0)
			{
				return false;
			}
			if (name[0] == '"')
			{
				if (name.Length < 3 || name[name.Length - 1] != '"')
				{
					return false;
				}
				for (int i = 1; i < name.Length - 1; i++)
				{
					if (name[i] == '"' || name[i] == '\0')
					{
						return false;
					}
				}
				return true;
			}
			if (!char.IsLetter(name[0]))
			{
				return false;
			}
			for (int i = 1; i < name.Length; i++)
			{
				char c = name[i];
				if (!char.IsLetterOrDigit(c) && c != '_' && c != '$' && c != '#')
				{
					return false;
				}
			}
			return true;
		}
	}
}
