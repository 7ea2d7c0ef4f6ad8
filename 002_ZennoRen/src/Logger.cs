/*
 * Accumulates a process-wide text log in one static string, one line per entry with its local
 * time; Dump appends it to a file and Clear empties it.
 */
using System;
using System.IO;

namespace ZennoRen
{
    public static class Logger
    {
        public static string Lines
        {
            get {
                return _lines;
            }
        }

        private static string _lines = "";

        public static void Append(string text)
        {
            _lines += text + "\t" + DateTime.Now.ToString() + "\n";
        }

        public static void Dump(string path)
        {
			// Because the file opens in append mode and the buffer is not cleared, a second Dump
			// without Clear writes the earlier entries again.
			using (StreamWriter sw = new StreamWriter(path, true))
			{
                sw.WriteLine(_lines);
                sw.Close();
            }
        }

        public static void Clear()
        {
            _lines = "";
        }
    }
}
