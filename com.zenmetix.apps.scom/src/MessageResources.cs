namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Message texts by key. SupportedSSD and SupportedHDD take the drive count as {0}.
	/// </summary>
	public static class MessageResources
	{
		public const string SupportedSSD = "SupportedSSD";
		
		public const string SupportedHDD = "SupportedHDD";
		
		public const string Unknown = "Unknown";
		
		/// <summary>
		/// An unknown key is given back as it is.
		/// </summary>
		public static string getMessage(string key)
		{
			switch (key)
			{
				case SupportedSSD:
					return "Solid state disk ({0})";
				case SupportedHDD:
					return "Hard disk drive ({0})";
				case Unknown:
					return "Unknown";
				default:
					return key;
			}
		}
	}
}
