namespace oracle.jdbc.driver
{
	/// <summary>
	/// The stream of a streamed column (LONG, LONG RAW) of a statement's current row, which the protocol's driver
	/// extension makes (createInputStream): the statement, the column's index and its accessor. The protocol's
	/// class reads the column's bytes (read).
	/// </summary>
	internal abstract class OracleInputStream : global::java.io.InputStream
	{
		internal readonly OracleStatement statement;

		internal readonly int columnIndex;

		internal readonly Accessor accessor;

		internal OracleInputStream(OracleStatement statement, int index, Accessor accessor)
		{
			this.statement = statement;
			columnIndex = index;
			this.accessor = accessor;
		}
	}
}
