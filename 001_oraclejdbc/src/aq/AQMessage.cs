namespace oracle.jdbc.aq
{
	/// <summary>
	/// A queued message: its id, its properties, and its payload as bytes tagged with a 16-byte
	/// type id (toid), with typed views of that payload. AQFactory.createAQMessage makes one.
	/// </summary>
	public partial interface AQMessage
	{
		byte[] getMessageId();

		global::oracle.jdbc.aq.AQMessageProperties getMessageProperties();

		/// <summary>
		/// Stores the bytes as a RAW payload.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setPayload(byte[] bytes);

		/// <summary>
		/// Stores the bytes with the given type id, both as given.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setPayload(byte[] bytes, byte[] toid);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setPayload(global::oracle.sql.STRUCT payload);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setPayload(global::oracle.sql.ANYDATA payload);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setPayload(global::oracle.sql.RAW payload);

		/// <summary>
		/// The XML payload; XML types are not part of this driver, so it always fails.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void setPayload(object payload);

		byte[] getPayload();

		byte[] getPayloadTOID();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.RAW getRAWPayload();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool isRAWPayload();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.STRUCT getSTRUCTPayload();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool isSTRUCTPayload();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		global::oracle.sql.ANYDATA getANYDATAPayload();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool isANYDATAPayload();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		object getXMLTypePayload();

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		bool isXMLTypePayload();

		string toString();
	}
}
