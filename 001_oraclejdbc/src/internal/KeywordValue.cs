namespace oracle.jdbc.@internal
{
	/// <summary>
	/// A keyword/value pair of the protocol's session data: a numeric keyword with a text value or a binary
	/// value (lengths on the wire of 2 bytes; see oracle.jdbc.driver.KeywordValueI).
	/// </summary>
	public abstract class KeywordValue : global::java.lang.Object
	{
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public abstract int getKeyword();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public abstract byte[] getBinaryValue();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public abstract string getTextValue();
	}
}
