using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation", "com.zenmetix.apps.scom.EnclosureInfo"})]
	[Serializable()]
	public class TrayInfo : devmgr.versioned.symbol.Tray, ManagementObjectVersion, ComponentWithLocation, EnclosureInfo
	{
		private LocationInfo m_LocationInfo;
		
		private ManagementObjectReference m_Ref;
		
		public TrayInfo(devmgr.versioned.symbol.Tray tray) : base(tray)
		{
			m_LocationInfo = null;
			m_Ref = new ManagementObjectReference(tray.getTrayRef().getRefToken());
		}
		
		/// <summary>
		/// A tray's physical location names the tray itself, so its location info resolves to this
		/// tray.
		/// </summary>
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			if (m_LocationInfo == null)
			{
				m_LocationInfo = new LocationInfo(getPhysicalLocation());
				m_LocationInfo.swizzleReferences(objectGraph);
			}
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		
		public virtual LocationInfo getLocationInfo()
		{
			return m_LocationInfo;
		}
		
		/// <summary>
		/// The tray is the top of every location chain: it has no parent.
		/// </summary>
		public virtual ComponentWithLocation getParent()
		{
			return null;
		}
		
		/// <summary>
		/// A tray with controller slots only is a controller tray, one with controller and drive
		/// slots a controller/drive enclosure, any other a drive enclosure.
		/// </summary>
		public virtual string getName()
		{
			if (getNumControllerSlots() > 0)
			{
				return getNumDriveSlots() > 0 ? Resource.TRAY_NAME_CONTROLLER_DRIVE : Resource.TRAY_NAME_CONTROLLER;
			}
			return Resource.TRAY_NAME_DRIVE;
		}
		
		public virtual string getPositionName()
		{
			return java.lang.Integer.toString(getTrayId());
		}
	}
}
