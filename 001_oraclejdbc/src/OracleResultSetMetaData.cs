namespace oracle.jdbc
{
	/// <summary>
	/// The driver's description of a result's columns (java.sql.ResultSetMetaData), with what the
	/// database adds to a column: whether it holds national-character data (isNCHAR) and its
	/// security attribute. Only the members called through this interface are declared; the
	/// implementing classes hold the rest.
	/// </summary>
	public partial interface OracleResultSetMetaData : global::java.sql.ResultSetMetaData
	{
		/// <summary>
		/// The security attribute of a column. A column that carries none (an attribute of an object
		/// type, for example) reports NONE.
		/// </summary>
		[global::System.Serializable]
		public sealed class SecurityAttribute : global::java.lang.Enum
		{
			static SecurityAttribute()
			{
				kl = new SecurityAttribute("NONE", 0);
				allValues = new SecurityAttribute[] { kl };
			}

			// The constant as the converted callers name it.
			internal static SecurityAttribute kl;

			public static SecurityAttribute NONE
			{
				get
				{
					return kl;
				}
			}

			private static SecurityAttribute[] allValues;

			public static SecurityAttribute[] values()
			{
				return (SecurityAttribute[])allValues.Clone();
			}

			public static SecurityAttribute valueOf(string name)
			{
				return (SecurityAttribute)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<SecurityAttribute>.Value, name);
			}

			private SecurityAttribute(string name, int ordinal) : base(name, ordinal)
			{
			}
		}
	}
}
