namespace oracle.sql
{
	/// <summary>An out slot for a zone offset in milliseconds, filled by the time-zone code.</summary>
	public class OffsetDST : java.lang.Object
	{
		private int offset;

		public OffsetDST()
		{
		}

		public virtual int getOFFSET()
		{
			return offset;
		}

		public virtual void setOFFSET(int offset)
		{
			this.offset = offset;
		}
	}
}
