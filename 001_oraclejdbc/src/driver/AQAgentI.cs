namespace oracle.jdbc.driver
{
	/// <summary>
	/// The driver's agent: the only AQAgent that message properties take as sender or recipient
	/// (AQMessagePropertiesI casts to it). InternalFactory.createAQAgent makes one.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] { "oracle.jdbc.aq.AQAgent" })]
	public sealed partial class AQAgentI : global::java.lang.Object, global::oracle.jdbc.aq.AQAgent
	{
		internal AQAgentI()
		{
		}
	}
}
