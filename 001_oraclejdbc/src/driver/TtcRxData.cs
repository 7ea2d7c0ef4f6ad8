namespace oracle.jdbc.driver
{
	/// <summary>
	/// The row data of a reply (TTC RXD): which columns the server sends for a row. The RX header
	/// (RxHeaderMessage) hands it the bit vector of the row: bit (i % 8) of byte i / 8 is set when column i
	/// comes with the row; a column whose bit is clear keeps the previous row's value. No vector (null or
	/// empty) means every column comes.
	/// </summary>
	internal sealed class TtcRxData : java.lang.Object
	{
		internal byte[] bitVector;

		internal void readBitVector(byte[] bitVector)
		{
			this.bitVector = bitVector == null || bitVector.Length == 0 ? null : bitVector;
		}
	}
}
