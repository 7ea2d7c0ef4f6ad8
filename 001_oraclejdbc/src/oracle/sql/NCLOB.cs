using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>An NCLOB's locator: a CLOB whose characters are in the database's national character set.</summary>
	[Serializable]
	public class NCLOB : CLOB
	{
		public NCLOB(byte[] bytes) : base(bytes)
		{
		}

		protected NCLOB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
