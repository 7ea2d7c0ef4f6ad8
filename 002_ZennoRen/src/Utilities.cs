using System;
using System.Collections.Generic;
using System.IO;

namespace ZennoRen
{
    public static class Utilities
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0);

        /// <summary>
        /// Seconds since 1 January 1970 to a DateTime.
        /// </summary>
        public static DateTime FromUnixTime(long unixTime)
        {
            return UnixEpoch.AddSeconds(unixTime);
        }

        /// <summary>
        /// A DateTime to whole seconds since 1 January 1970.
        /// </summary>
        public static long ToUnixTime(DateTime dateTime)
        {
            return (long)(dateTime - UnixEpoch).TotalSeconds;
        }

        /// <summary>
        /// A path in the temporary folder that no file has yet, e.g. prefix_guid.extension.
        /// </summary>
        public static string RandomFilePath(string prefix, string extension)
        {
            string path;
            do
            {
                path = Path.Combine(Path.GetTempPath(), prefix + "_" + Guid.NewGuid().ToString("N") + extension);
            }
            while (File.Exists(path));
            return path;
        }

        /// <summary>
        /// Cuts the text into pieces of the given size; the last one holds the rest.
        /// </summary>
        public static List<string> ToChunks(string text, int size)
        {
            List<string> chunks = new List<string>();
            for (int i = 0; i < text.Length; i += size)
                chunks.Add(text.Substring(i, Math.Min(size, text.Length - i)));
            return chunks;
        }
    }
}
