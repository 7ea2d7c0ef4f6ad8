namespace oracle.jdbc.driver
{
	/// <summary>
	/// The representation the marshalling engine uses for each width of number (its field types): one
	/// representation per width, which getRep reads and setRep changes. B2 (UB2) and B4 (UB4, SB4, SWORD) start
	/// in the universal form that both sides use from the first message on; the first entry stands for
	/// one-byte numbers, which are one byte in any representation. The protocol negotiation
	/// (T4C8TTIpro.receive) reads one length in the native form by setting B2 to NATIVE and back.
	/// </summary>
	internal sealed class T4CTypeRep : java.lang.Object
	{
		/// <summary>Fixed width, most significant byte first.</summary>
		internal const byte NATIVE = 0;

		/// <summary>A length byte, then the significant bytes, most significant first.</summary>
		internal const byte UNIVERSAL = 1;

		internal const int B2 = 1;

		internal const int B4 = 2;

		private readonly byte[] reps = new byte[] { NATIVE, UNIVERSAL, UNIVERSAL };

		internal byte getRep(int type)
		{
			return reps[type];
		}

		internal void setRep(int type, byte rep)
		{
			reps[type] = rep;
		}
	}
}
