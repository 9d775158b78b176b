namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// A component at the top of a location chain: the enclosure (tray) that holds the others.
	/// </summary>
	public interface EnclosureInfo : ComponentWithLocation
	{
	}
}
