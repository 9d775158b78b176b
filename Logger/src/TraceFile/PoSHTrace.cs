/*
 * Appends one tab-separated line per call to PoSHTrace.log in the temp folder: local time to the
 * millisecond, level word, category, status and message. The two public methods differ only in the
 * level word.
 */
using System;
using System.IO;

namespace Logger.TraceFile
{
    /// <summary>
    /// Appends one line per call to the trace file in the temp folder.
    /// </summary>
    public class PoSHTrace
    {
        private const string FILE_NAME = "PoSHTrace.log";

        /// <summary>
        /// Static, so every instance in the process shares one lock and appends from different
        /// threads do not overlap.
        /// </summary>
        private static readonly object FileLock = new object();

        public void LogInformation(string category, TraceStatus status, string message)
        {
            Write("INFO", category, status, message);
        }

        public void LogError(string category, TraceStatus status, string message)
        {
            Write("ERROR", category, status, message);
        }

        private static void Write(string level, string category, TraceStatus status, string message)
        {
            string line = String.Format("{0:yyyy-MM-dd HH:mm:ss.fff}\t{1}\t{2}\t{3}\t{4}{5}",
                DateTime.Now, level, category, status, message, Environment.NewLine);
            lock (FileLock)
            {
                // AppendAllText creates the file when it does not exist yet.
                File.AppendAllText(Path.Combine(Path.GetTempPath(), FILE_NAME), line);
            }
        }
    }
}
