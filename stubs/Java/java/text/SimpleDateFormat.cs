// Stand-in for the Java class library: java.text.SimpleDateFormat (only the members this project calls).
using System;
using System.Globalization;

namespace java.text
{
    public class SimpleDateFormat : DateFormat
    {
        // The default pattern is Java's short date and short time for the US English locale,
        // "M/d/yy h:mm a" (e.g. "3/7/09 2:05 PM"), in the local time zone.
        public SimpleDateFormat() { }

        internal override string formatDate(java.util.Date date)
        {
            DateTime local = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(date.getTime()).ToLocalTime();
            return local.ToString("M/d/yy h:mm tt", CultureInfo.InvariantCulture);
        }
    }
}
