using System.Collections.Generic;

namespace oracle.sql
{
	/// <summary>
	/// Numbers the time-zone regions (such as Europe/Paris) for the driver's zone table, TIMEZONETAB. A region is a
	/// name the time-zone database knows; a bare offset (GMT+05:00 and the like), a custom zone or an unknown name is
	/// none and gets INV_ZONEID. A region's number is given on first sight and kept for the life of the process.
	/// </summary>
	public sealed class ZONEIDMAP : java.lang.Object
	{
		public const int INV_ZONEID = -1;

		private static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

		private static readonly List<string> regions = new List<string>();

		private ZONEIDMAP()
		{
		}

		/// <summary>The region's number, or INV_ZONEID.</summary>
		public static int getID(string region)
		{
			if (region == null || region == "Custom" || region.StartsWith("GMT+") || region.StartsWith("GMT-"))
			{
				return INV_ZONEID;
			}
			lock (ids)
			{
				int id;
				if (ids.TryGetValue(region, out id))
				{
					return id;
				}
				// An unknown name gives GMT, as in Java; only GMT itself is then the name.
				if (java.util.TimeZone.getTimeZone(region).getID() != region)
				{
					return INV_ZONEID;
				}
				regions.Add(region);
				id = regions.Count;
				ids.Add(region, id);
				return id;
			}
		}

		public static bool isValidID(int id)
		{
			lock (ids)
			{
				return id >= 1 && id <= regions.Count;
			}
		}

		/// <summary>The region of a number from getID.</summary>
		internal static string getRegion(int id)
		{
			lock (ids)
			{
				return regions[id - 1];
			}
		}
	}
}
