// Stand-in for the Java class library: java.util.Date (only the members this project calls).
using System;

namespace java.util
{
    [Serializable]
    public class Date : java.lang.Object
    {
        // Milliseconds since 1970-01-01 00:00:00 UTC.
        private readonly long time;

        public Date(long date)
        {
            time = date;
        }

        public virtual long getTime()
        {
            return time;
        }
    }
}
