namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// An element of the host topology (a cluster or a host) that LUN mappings can point to.
	/// </summary>
	public interface TopologyElement
	{
		ManagementObjectReference getReference();
	}
}
