namespace oracle.jdbc
{
	/// <summary>
	/// A store of the column values of the rows a scrollable result has read, so that it can move
	/// back over them, by row and column number (both from 1). An application may give its own; the
	/// driver's is OracleResultSetCacheImpl, which holds the methods (put, get, remove, clear, close,
	/// getLength). Only the members called through this interface are declared.
	/// </summary>
	public partial interface OracleResultSetCache
	{
	}
}
