namespace oracle.jdbc.driver
{
	/// <summary>
	/// Reads one column (or OUT parameter) of a statement out of the row buffers, row by row,
	/// into Java values and text. The layout, for row r:
	/// <list type="bullet">
	/// <item>the value's bytes start at columnIndex + byteLength * r of rowSpaceByte (byteLength
	/// is the row slot's width);</item>
	/// <item>its null indicator is rowSpaceIndicator[indicatorIndex + r]: -1 for SQL NULL;</item>
	/// <item>its length (the bytes actually held, up to byteLength) is
	/// rowSpaceIndicator[lengthIndex + r].</item>
	/// </list>
	/// A getter reads a row that is not NULL; for a NULL row it gives null. A getter the column's
	/// type has no conversion for raises error 4.
	/// </summary>
	internal abstract class Accessor : java.lang.Object
	{
		/// <summary>What a NULL value counts as in a checksum (updateChecksum).</summary>
		internal static readonly byte[] NULL_DATA_BYTES = new byte[] { 0x2F, 0x2A, 0x4E, 0x55, 0x4C, 0x4C, 0x2A, 0x2F };

		/// <summary>The statement whose column this is.</summary>
		internal OracleStatement statement;

		/// <summary>The column's type code in the database, e.g. 12 for DATE.</summary>
		internal int internalType;

		/// <summary>The type code of the form the bytes arrive in.</summary>
		internal int representation;

		/// <summary>
		/// The java.sql.Types code the caller asked the value as (defineColumnType or
		/// registerOutParameter); 0 when none was asked for.
		/// </summary>
		internal int externalType;

		/// <summary>Whether the column holds national characters (2) or not (1).</summary>
		internal short formOfUse;

		/// <summary>Whether this reads an OUT parameter, whose bytes live in the bind buffers.</summary>
		internal bool outBind;

		/// <summary>The most bytes a value of the column takes.</summary>
		internal int internalTypeMaxLength;

		/// <summary>The width of one row's slot in rowSpaceByte.</summary>
		internal int byteLength;

		// What the server said of the column when the statement was described.
		internal int describeType;

		internal int describeMaxLength;

		internal bool nullable;

		internal int precision;

		internal int scale;

		internal int flags;

		internal int contflag;

		internal int total_elems;

		/// <summary>The name of the column's object type as described, and its type.</summary>
		internal string describeTypeName;

		internal global::oracle.jdbc.oracore.OracleType describeOtype;

		/// <summary>The name of the object type the caller asked the value as, and its type.</summary>
		internal string internalTypeName;

		internal global::oracle.jdbc.oracore.OracleType internalOtype;

		/// <summary>The row buffer: every row's bytes, and the null indicators and lengths.</summary>
		internal byte[] rowSpaceByte;

		internal short[] rowSpaceIndicator;

		/// <summary>Where the column's bytes, null indicators and lengths start.</summary>
		internal int columnIndex;

		internal int indicatorIndex;

		internal int lengthIndex;

		internal Accessor()
		{
		}

		/// <summary>Loads the class (its statics); does nothing else.</summary>
		internal static void ox()
		{
		}

		/// <summary>
		/// Ties the accessor to its statement: the column's type code, the form its bytes arrive
		/// in, its character form, and whether it reads an OUT parameter.
		/// </summary>
		internal virtual void init(OracleStatement stmt, int internalType, int representation, short formOfUse, bool outBind)
		{
			statement = stmt;
			this.internalType = internalType;
			this.representation = representation;
			this.formOfUse = formOfUse;
			this.outBind = outBind;
		}

		/// <summary>
		/// Keeps what the describe of the statement said of the column, the object type's name
		/// among it.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void initForDescribe(int type, int maxLength, bool nullable, int flags, int precision, int scale, int contflag, int totalElems, short formOfUse, string typeName)
		{
			describeTypeName = typeName;
			initForDescribe(type, maxLength, nullable, precision, scale, flags, contflag, totalElems, formOfUse);
		}

		/// <summary>Keeps what the describe of the statement said of the column.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void initForDescribe(int type, int maxLength, bool nullable, int precision, int scale, int flags, int contflag, int totalElems, short formOfUse)
		{
			describeType = type;
			describeMaxLength = maxLength;
			this.nullable = nullable;
			this.precision = precision;
			this.scale = scale;
			this.flags = flags;
			this.contflag = contflag;
			total_elems = totalElems;
			this.formOfUse = formOfUse;
		}

		/// <summary>
		/// Sets the java.sql.Types code asked for (0 keeps the one set), the most bytes a value
		/// takes, and the row slot's width (byteLength).
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal abstract void initForDataAccess(int externalType, int maxLength, string typeName);

		/// <summary>Resolves the type information the column needs before its first row.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual void initMetadata()
		{
		}

		/// <summary>
		/// Takes the column's slice of the statement's define buffer for the given number of
		/// rows: it starts where the slices handed out so far end, and moves that end on by rows
		/// times byteLength.
		/// </summary>
		internal virtual void setOffsets(int rows)
		{
			columnIndex = statement.defineByteSubRange;
			statement.defineByteSubRange = columnIndex + rows * byteLength;
		}

		/// <summary>The connection for an error raised here; null without a statement.</summary>
		internal virtual global::oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			return statement == null ? null : statement.connection;
		}

		/// <summary>Error 4: the column's type has no conversion to what was asked.</summary>
		internal virtual java.sql.SQLException unsupportedConversion()
		{
			java.sql.SQLException exception = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 4);
			exception.fillInStackTrace();
			return exception;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual string getString(int row)
		{
			throw unsupportedConversion();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual object getObject(int row)
		{
			throw unsupportedConversion();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual object getObject(int row, java.util.Map map)
		{
			throw unsupportedConversion();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual global::oracle.sql.Datum getOracleObject(int row)
		{
			throw unsupportedConversion();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual byte[] getBytes(int row)
		{
			throw unsupportedConversion();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual global::oracle.sql.INTERVALDS getINTERVALDS(int row)
		{
			throw unsupportedConversion();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual global::oracle.sql.INTERVALYM getINTERVALYM(int row)
		{
			throw unsupportedConversion();
		}

		/// <summary>
		/// Adds the row's value to a running CRC-64 checksum (used to see whether a row changed):
		/// the bytes it holds, or NULL_DATA_BYTES for a NULL row.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		internal virtual long updateChecksum(long checksum, int row)
		{
			if (rowSpaceIndicator[indicatorIndex + row] == -1)
			{
				return CRC64.updateChecksum(checksum, NULL_DATA_BYTES, 0, NULL_DATA_BYTES.Length);
			}
			return CRC64.updateChecksum(checksum, rowSpaceByte, columnIndex + byteLength * row, rowSpaceIndicator[lengthIndex + row]);
		}
	}
}
