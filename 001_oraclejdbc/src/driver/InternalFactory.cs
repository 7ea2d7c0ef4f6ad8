namespace oracle.jdbc.driver
{
	/// <summary>
	/// Makes the driver's implementations of the queueing types; AQFactory forwards here.
	/// </summary>
	public static partial class InternalFactory
	{
		public static global::oracle.jdbc.aq.AQAgent createAQAgent()
		{
			return new global::oracle.jdbc.driver.AQAgentI();
		}

		/// <summary>
		/// New properties: no delay, no expiration, priority 0, and nothing else set.
		/// </summary>
		public static global::oracle.jdbc.aq.AQMessageProperties createAQMessageProperties()
		{
			return new global::oracle.jdbc.driver.AQMessagePropertiesI();
		}

		/// <summary>
		/// A new message without connection that shares the given properties. They must be the
		/// driver's own (made by createAQMessageProperties): any other implementation fails the
		/// cast with InvalidCastException. Null is kept as no properties.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public static global::oracle.jdbc.aq.AQMessage createAQMessage(global::oracle.jdbc.aq.AQMessageProperties properties)
		{
			return new global::oracle.jdbc.driver.AQMessageI((global::oracle.jdbc.driver.AQMessagePropertiesI)properties);
		}
	}
}
