namespace oracle.jdbc.@internal
{
	/// <summary>
	/// A keyword/value pair whose values may be long: lengths on the wire of 4 bytes (see
	/// oracle.jdbc.driver.KeywordValueLongI).
	/// </summary>
	public abstract class KeywordValueLong : global::java.lang.Object
	{
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public abstract int getKeyword();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public abstract byte[] getBinaryValue();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public abstract string getTextValue();
	}
}
