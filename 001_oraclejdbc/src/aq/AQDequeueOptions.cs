namespace oracle.jdbc.aq
{
	/// <summary>
	/// Options of a dequeue call. Its DeliveryFilter holds the delivery-mode codes that
	/// AQEnqueueOptions.DeliveryMode reads.
	/// </summary>
	public partial class AQDequeueOptions : global::java.lang.Object
	{
		/// <summary>
		/// Java-style enum: which messages a dequeue takes by their delivery mode. lb is
		/// PERSISTENT (code 1) and lc is BUFFERED (code 2), the codes that
		/// AQMessageProperties.DeliveryMode gives the same modes, so enqueue options and message
		/// properties send one number per mode.
		/// </summary>
		[global::System.Serializable]
		public sealed partial class DeliveryFilter : global::java.lang.Enum
		{
			// Initialised from this type alone: AQEnqueueOptions.DeliveryMode's static
			// initialiser reads these, so they must not read that type in turn.
			public static readonly global::oracle.jdbc.aq.AQDequeueOptions.DeliveryFilter lb = new global::oracle.jdbc.aq.AQDequeueOptions.DeliveryFilter("PERSISTENT", 0, 1);

			public static readonly global::oracle.jdbc.aq.AQDequeueOptions.DeliveryFilter lc = new global::oracle.jdbc.aq.AQDequeueOptions.DeliveryFilter("BUFFERED", 1, 2);

			private readonly int mode;

			public int getCode()
			{
				return mode;
			}

			private DeliveryFilter(string name, int ordinal, int code) : base(name, ordinal)
			{
				this.mode = code;
			}
		}
	}
}
