using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// A point in time given in seconds since 1 January 1970 (UTC), written in local time the way
	/// Java writes a date, for example "Tue Mar 04 14:05:09 2025".
	/// </summary>
	public class UtilDate : java.lang.Object
	{
		private long m_Seconds;
		
		public UtilDate(long seconds)
		{
			m_Seconds = seconds;
		}
		
		public override string toString()
		{
			return DateTimeOffset.FromUnixTimeSeconds(m_Seconds).ToLocalTime().ToString("ddd MMM dd HH:mm:ss yyyy", System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
