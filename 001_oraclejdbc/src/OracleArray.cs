/*
 * Declares an Oracle extension of java.sql.Array. It adds the array's type metadata, its element
 * count, its SQL type name and a JDBC form of the value. It also gives typed reads into primitive
 * int, double, short, long and float arrays. Each typed read comes in two overloads: one for the
 * whole array, and one for a slice given by a long start index and an int count. Every member
 * carries the IKVM Throws attribute, so Java callers see SQLException as a checked exception.
 */
namespace oracle.jdbc
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"java.sql.Array"
	})]
	public interface OracleArray : global::java.sql.Array
	{
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		global::oracle.jdbc.OracleTypeMetaData getOracleMetaData();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		int length();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		string getSQLTypeName();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		object toJdbc();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		int[] getIntArray();

		// The start index is a long while the count is an int, so a slice is always returned as
		// one int-indexed array.
		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		int[] getIntArray(long index, int count);

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		double[] getDoubleArray();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		double[] getDoubleArray(long index, int count);

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		short[] getShortArray();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		short[] getShortArray(long index, int count);

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		long[] getLongArray();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		long[] getLongArray(long index, int count);

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		float[] getFloatArray();

		[global::IKVM.Attributes.Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		float[] getFloatArray(long index, int count);
	}
}
