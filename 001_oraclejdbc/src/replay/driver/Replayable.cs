namespace oracle.jdbc.replay.driver
{
	/// <summary>
	/// A replay proxy whose recorded calls the failover manager can complete and re-run: fillInChecksum writes the
	/// proxy's current checksum into one of its history entries, replayOneCall runs a recorded call again on the
	/// proxy's new delegate after an outage. The entry is a FailoverManagerImpl.CallHistoryEntry; IKVM gives the
	/// interface its object-typed form (NonTxnReplayableStatement implements it explicitly, NonTxnReplayableResultSet
	/// and NonTxnReplayableBase with public methods).
	/// </summary>
	public interface Replayable
	{
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		void fillInChecksum(object entry);

		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		object replayOneCall(object entry, global::java.sql.SQLRecoverableException recoverableException);
	}
}
