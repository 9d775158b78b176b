/*
 * Wraps a support CRU record for display. The reference is fixed from the record's ref token at
 * construction. The LocationInfo appears only when swizzleReferences builds it from the physical
 * location and resolves it in the object graph, and getParent follows it. Position and location
 * texts come from JALUtil and Resource, keyed by the tray type and slot.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation"})]
	[Serializable()]
	public class SupportCRUInfo : devmgr.versioned.symbol.SupportCRU, ManagementObjectVersion, ComponentWithLocation
	{
		public const int LOCATION_LEFT = 1;
		
		public const int LOCATION_RIGHT = 2;
		
		private LocationInfo m_LocationInfo;
		
		private ManagementObjectReference m_Ref;
		
		public SupportCRUInfo(devmgr.versioned.symbol.SupportCRU supportCRU) : base(supportCRU)
		{
			m_Ref = new ManagementObjectReference(supportCRU.getSupportCRURef().getRefToken());
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			// Only the first call builds the LocationInfo. Calling getParent before this has run
			// throws, because m_LocationInfo is still null.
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
			return Resource.SUPPORT_CRU_POWER_FAN;
		}
		
		public virtual string getPositionName()
		{
			// The tray type text goes into the SUPPORT_CRU_LOCATION position text as its one
			// argument.
			return JALUtil.getPositionName(this, "SUPPORT_CRU_LOCATION", new string[] { JALUtil.getTrayTypeAsString(this) });
		}
		
		public virtual string getStatusString()
		{
			// Values 1 to 3 give fixed texts ending in a space, 4 gives the Unknown resource text,
			// and any other value, such as 0, gives Not Available.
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
				
				default:  
					return "Not Available";
				
			}
		}
		
		/// <summary>
		/// Slot 1 is the left canister and slot 2 the right one; any other slot is Unknown.
		/// </summary>
		public virtual string getPhysicalLocationString()
		{
			switch (getPhysicalLocation().getSlot())
			{
				
				case LOCATION_LEFT:  
					return Resource.LEFT_SUPPORT_CANISTER;
				
				case LOCATION_RIGHT:  
					return Resource.RIGHT_SUPPORT_CANISTER;
				
				default:  
					return Resource.UNKNOWN;
				
			}
		}
	}
}
