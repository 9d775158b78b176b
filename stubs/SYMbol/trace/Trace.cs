// Stand-in for the SYMbol API client library: devmgr.trace.Trace, its trace output (only the members this project calls).
// Tracing is on when the environment variable DEVMGR_TRACE names a file; every channel then appends its lines there.
using System;
using System.IO;
using System.Text;

namespace devmgr.trace
{
    public class Trace
    {
        private static readonly object s_Lock = new object();
        private static readonly string s_File = Environment.GetEnvironmentVariable("DEVMGR_TRACE");

        public static bool isTracing(int channel)
        {
            return !string.IsNullOrEmpty(s_File);
        }

        public static void println(int channel, string message)
        {
            if (!isTracing(channel))
                return;
            lock (s_Lock)
            {
                File.AppendAllText(s_File, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + channel + "] " + message + Environment.NewLine);
            }
        }

        // The message is a java.text.MessageFormat pattern filled from args; the level leads the line.
        public static void println(int channel, java.util.logging.Level level, string pattern, object[] args)
        {
            if (isTracing(channel))
                println(channel, level.getName() + ": " + java.text.MessageFormat.format(pattern, args));
        }

        public static void printStackTrace(int channel, Exception e)
        {
            println(channel, e.ToString());
        }

        public static void printStackTrace(int channel, java.util.logging.Level level, Exception e)
        {
            println(channel, level.getName() + ": " + e.ToString());
        }

        // "60 0A 0B": two hex digits per byte, separated by spaces; null gives "null".
        public static string bytesToString(byte[] bytes)
        {
            if (bytes == null)
                return "null";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                if (i > 0)
                    sb.Append(' ');
                sb.Append(bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
