using System.Collections.Generic;

namespace oracle.sql
{
	/// <summary>
	/// The zone table that TIMESTAMPLTZ converts region times with: per region number (ZONEIDMAP), the region's
	/// offset and daylight-saving rules. A region is loaded on first use (checkID says it is missing, updateTable
	/// loads it); its rules are the time-zone database's, read through java.util.TimeZone, so the table does not need
	/// the server.
	/// </summary>
	public class TIMEZONETAB : java.lang.Object
	{
		private readonly Dictionary<int, java.util.TimeZone> zones = new Dictionary<int, java.util.TimeZone>();

		public TIMEZONETAB()
		{
		}

		/// <summary>True when the region is not in the table yet and updateTable must load it.</summary>
		public virtual bool checkID(int id)
		{
			lock (zones)
			{
				return !zones.ContainsKey(id);
			}
		}

		/// <summary>Loads the rules of the region into the table.</summary>
		public virtual void updateTable(java.sql.Connection conn, int id)
		{
			java.util.TimeZone zone = java.util.TimeZone.getTimeZone(ZONEIDMAP.getRegion(id));
			lock (zones)
			{
				zones[id] = zone;
			}
		}

		/// <summary>
		/// The region's offset in milliseconds at the instant whose UTC date and time are the calendar's fields (year
		/// to millisecond; the calendar's own zone is not used).
		/// </summary>
		public virtual int getOffset(java.util.Calendar utc, int id)
		{
			return zone(id).getOffset(fieldMillis(utc));
		}

		/// <summary>
		/// The region's offset at the local date and time of the calendar's fields, put into offsetDST; returns 1 when
		/// daylight saving time is in force then, else 0. A local time that occurs twice (when clocks go back) takes the
		/// offset after the change; one that clocks skip takes the offset before the change.
		/// </summary>
		public virtual int getLocalOffset(java.util.Calendar local, int id, OffsetDST offsetDST)
		{
			java.util.TimeZone zone = this.zone(id);
			long localMillis = fieldMillis(local);
			int offset = zone.getOffset(localMillis - zone.getRawOffset());
			offset = zone.getOffset(localMillis - offset);
			offsetDST.setOFFSET(offset);
			return offset != zone.getRawOffset() ? 1 : 0;
		}

		private java.util.TimeZone zone(int id)
		{
			lock (zones)
			{
				return zones[id];
			}
		}

		// The calendar's fields read as a UTC date and time.
		private static long fieldMillis(java.util.Calendar calendar)
		{
			return TIMESTAMP.utcMillis(calendar.get(1), calendar.get(2) + 1, calendar.get(5), calendar.get(11), calendar.get(12), calendar.get(13), calendar.get(14));
		}
	}
}
