/*
 * Writes Information and Error entries to the event log under the fixed source ArrayDiscoveryTool;
 * both go through EventLogWriter, which joins category, status and message into one text.
 */
using System.Diagnostics;
using Logger.TraceFile;

namespace Logger.EventLog
{
    /// <summary>
    /// Event log entries of the array discovery program.
    /// </summary>
    public class DiscoveryToolLogger
    {
        /// <summary>
        /// Source name under which every entry of this class appears.
        /// </summary>
        private const string SOURCE = "ArrayDiscoveryTool";

        public void LogInformation(string category, TraceStatus status, string message)
        {
            EventLogWriter.Write(SOURCE, EventLogEntryType.Information, category, status, message);
        }

        public void LogError(string category, TraceStatus status, string message)
        {
            EventLogWriter.Write(SOURCE, EventLogEntryType.Error, category, status, message);
        }
    }
}
