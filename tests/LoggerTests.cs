/*
 * Checks that the event-log loggers and the trace-file logger write each call's source, level,
 * operation, status and message in the expected form. For the event log, Mono's local event log is
 * pointed at a fresh temporary folder through MONO_EVENTLOG_TYPE, read back through
 * System.Diagnostics.EventLog, then restored and deleted. The trace logger is checked by reading
 * PoSHTrace.log in the temp folder.
 */
using System;
using System.IO;
using System.Linq;
using Logger.EventLog;
using Logger.TraceFile;
using Xunit;

public class LoggerTests
{
    [Fact]
    public void LoggersWriteWhatTheyAreGiven()
    {
        // The random id tags this run's messages, so entries left in the log by earlier runs are
        // filtered out.
        string id = Guid.NewGuid().ToString("N");
        string folder = Path.Combine(Path.GetTempPath(), "eventlog-" + id);
        // Saved so the finally block can restore whatever setting the process had, including none.
        string old = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE");
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
        try
        {
            new PoSHSupport().LogError("Query", TraceStatus.ServerError, "support " + id);
            new DiscoveryToolLogger().LogInformation("Auto discovery", TraceStatus.INITIATED, "discovery " + id);
            using (System.Diagnostics.EventLog log = new System.Diagnostics.EventLog("Application"))
            {
                var entries = log.Entries.Cast<System.Diagnostics.EventLogEntry>()
                    .Select(e => e.Source + "|" + e.EntryType + "|" + e.Message).Where(e => e.Contains(id));
                Assert.Equal(new[] { "PoSHSupport|Error|Query (ServerError): support " + id,
                    "ArrayDiscoveryTool|Information|Auto discovery (INITIATED): discovery " + id }, entries);
            }
        }
        finally
        {
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", old);
            Directory.Delete(folder, true);
        }

        new PoSHTrace().LogError("Connect", TraceStatus.FAILURE, "trace " + id);
        // Single fails if the id is on no line or on more than one.
        string line = File.ReadAllLines(Path.Combine(Path.GetTempPath(), "PoSHTrace.log")).Single(l => l.Contains(id));
        Assert.EndsWith("\tERROR\tConnect\tFAILURE\ttrace " + id, line);
    }
}
