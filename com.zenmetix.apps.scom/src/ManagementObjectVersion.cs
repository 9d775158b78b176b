namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// An object of the array's object graph: found in the graph by its reference, and linked to
	/// the objects it refers to by swizzleReferences.
	/// </summary>
	public interface ManagementObjectVersion
	{
		ManagementObjectReference getReference();
		
		void swizzleReferences(ObjectGraph objectGraph);
	}
}
