namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// A component with a physical location: its location, the component that holds it, and the
	/// names it is shown with.
	/// </summary>
	public interface ComponentWithLocation
	{
		LocationInfo getLocationInfo();
		
		ComponentWithLocation getParent();
		
		string getName();
		
		string getPositionName();
	}
}
