using System;
using System.Diagnostics;
using Logger.TraceFile;

namespace Logger.EventLog
{
    /// <summary>
    /// Writes one entry to the Application event log under the given source.
    /// </summary>
    internal static class EventLogWriter
    {
        public static void Write(string source, EventLogEntryType type, string category, TraceStatus status, string message)
        {
            System.Diagnostics.EventLog.WriteEntry(source,
                String.Format("{0} ({1}): {2}", category, status, message), type);
        }
    }
}
