namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// The media type numbers a drive reports: any type, hard disk or solid state disk.
	/// </summary>
	public enum DriveMediaType
	{
		any = 0,
		hdd = 1,
		ssd = 2
	}
}
