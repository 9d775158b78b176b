/*
 * Wraps a cache backup device with its reference and the controller that holds it; it has no
 * location of its own. swizzleReferences looks the controller up in the object graph, and
 * getParent returns it or null. getStatusString maps codes 1 to 4 to text and any other code to
 * "Not Available".
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class CacheBackupDeviceInfo : devmgr.versioned.symbol.CacheBackupDevice, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		private ControllerInfo m_ParentControllerInfo;
		
		public CacheBackupDeviceInfo(devmgr.versioned.symbol.CacheBackupDevice cacheBackupDevice) : base(cacheBackupDevice)
		{
			m_ParentControllerInfo = null;
			m_Ref = new ManagementObjectReference(cacheBackupDevice.getCacheBackupDeviceRef().getRefToken());
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			// The lookup runs while no controller has been found, so a call that finds none is
			// retried on the next call.
			if (m_ParentControllerInfo == null && getParentController() != null)
			{
				m_ParentControllerInfo = (ControllerInfo) objectGraph.resolveReference(new ManagementObjectReference(getParentController().getRefToken()));
				if (m_ParentControllerInfo != null)
				{
					// The controller is swizzled too, so its location is ready for callers that
					// reach it through getParent.
					m_ParentControllerInfo.swizzleReferences(objectGraph);
				}
			}
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		
		/// <summary>
		/// The controller that holds the device, or null when it is not in the graph.
		/// </summary>
		public virtual ControllerInfo getParent()
		{
			return m_ParentControllerInfo;
		}
		
		/// <summary>
		/// The USB connector the device is plugged into, e.g. "USB1".
		/// </summary>
		public virtual string getDeviceConnectorString()
		{
			// The number is turned into a string first, so MessageFormat puts it in as it is
			// rather than formatting it as a number.
			return java.text.MessageFormat.format(Resource.USB_CONNECTOR, new object[] { java.lang.Integer.toString(getBackupDeviceConnector()) });
		}
		
		public virtual string getStatusString()
		{
			// Example: status 4 gives WRITE_PROTECTED, status 5 gives "Not Available".
			switch (getBackupDeviceStatus().getValue())
			{
				
				case 1:  
					return "Optimal ";
				
				case 2:  
					return "Failed ";
				
				case 3:  
					return "Removed ";
				
				case 4:  
					return Resource.WRITE_PROTECTED;
				
				default:  
					return "Not Available";
				
			}
		}
	}
}
