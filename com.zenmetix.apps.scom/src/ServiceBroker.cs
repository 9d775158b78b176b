using System;
using System.Collections.Generic;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Knows the storage arrays met by this process, by world wide name, so that a detail text
	/// can name another array (a mirror's peer) once that array has been described here too.
	/// </summary>
	public class ServiceBroker : java.lang.Object
	{
		private static readonly ServiceBroker s_Instance = new ServiceBroker();

		private readonly Dictionary<string, devmgr.shared.DeviceCoupler> m_Devices = new Dictionary<string, devmgr.shared.DeviceCoupler>();

		public static ServiceBroker getInstance()
		{
			return s_Instance;
		}

		/// <summary>
		/// Records the device under its world wide name; a device met again replaces the earlier
		/// record, so a renamed array shows its new name.
		/// </summary>
		public virtual void addDevice(devmgr.shared.DeviceCoupler device)
		{
			lock (m_Devices)
			{
				m_Devices[BitConverter.ToString(device.getWorldWideName())] = device;
			}
		}

		/// <summary>
		/// Returns null when no device with that world wide name has been met.
		/// </summary>
		public virtual devmgr.shared.DeviceCoupler getDeviceWithWWN(byte[] wwn)
		{
			devmgr.shared.DeviceCoupler device;
			lock (m_Devices)
			{
				m_Devices.TryGetValue(BitConverter.ToString(wwn), out device);
			}
			return device;
		}

		public virtual string getDeviceName(devmgr.shared.DeviceCoupler device)
		{
			return device.getName();
		}
	}
}
