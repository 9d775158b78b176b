namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// A device that channel diagnostics can run against.
	/// </summary>
	public interface ChannelDiagnosticDeviceInterface
	{
		int getChannelDiagnosticDeviceType();
	}
}
