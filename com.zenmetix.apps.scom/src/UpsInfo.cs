/*
 * Wraps a UPS record for display. The reference comes from the UPS ref token at construction. Only
 * swizzleReferences builds the LocationInfo from the physical location and resolves it in the
 * object graph, so getParent throws until it has run.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation"})]
	[Serializable()]
	public class UpsInfo : devmgr.versioned.symbol.Ups, ManagementObjectVersion, ComponentWithLocation
	{
		private LocationInfo m_LocationInfo;
		
		private ManagementObjectReference m_Ref;
		
		public UpsInfo(devmgr.versioned.symbol.Ups ups) : base(ups)
		{
			m_Ref = new ManagementObjectReference(ups.getUpsRef().getRefToken());
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			// Only the first call builds it.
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
		
		public virtual ComponentWithLocation getParent()
		{
			return m_LocationInfo.getParentLocationComponent();
		}
		
		public virtual string getName()
		{
			return Resource.UPS_NAME;
		}
		
		public virtual string getPositionName()
		{
			return JALUtil.getPositionName(this, "UPS_LOCATION");
		}
		
		public virtual string getStatusString()
		{
			// Values 5 and 6 add the UPS_INUSE and UPS_STANDBY texts to the usual 1 to 4; 7 or 0
			// gives Not Available.
			switch (getStatus().getValue())
			{
				
				case 1:  
					return "Optimal ";
				
				case 2:  
					return "Failed ";
				
				case 3:  
					return "Removed ";
				
				case 4:  
					return Resource.UNKNOWN;
				
				case 5:  
					return Resource.UPS_INUSE;
				
				case 6:  
					return Resource.UPS_STANDBY;
				
				default:  
					return "Not Available";
				
			}
		}
	}
}
