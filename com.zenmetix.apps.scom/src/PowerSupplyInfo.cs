/*
 * Wraps a power supply and places it in its tray. On its first call, swizzleReferences builds a
 * LocationInfo from the physical location and resolves the tray and parent through the graph.
 * getParent and getPositionName depend on that, so swizzleReferences must run first. Status codes
 * and slots map to display texts.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation"})]
	[Serializable()]
	public class PowerSupplyInfo : devmgr.versioned.symbol.PowerSupply, ManagementObjectVersion, ComponentWithLocation
	{
		public const int LOCATION_LEFT = 1;
		
		public const int LOCATION_RIGHT = 2;
		
		private LocationInfo m_LocationInfo;
		
		private ManagementObjectReference m_Ref;
		
		public PowerSupplyInfo(devmgr.versioned.symbol.PowerSupply powerSupply) : base(powerSupply)
		{
			m_Ref = new ManagementObjectReference(powerSupply.getPowerSupplyRef().getRefToken());
		}
		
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
		
		public virtual ComponentWithLocation getParent()
		{
			return m_LocationInfo.getParentLocationComponent();
		}
		
		public virtual string getName()
		{
			return Resource.POWER_SUPPLY_NAME;
		}
		
		public virtual string getPositionName()
		{
			// The tray's model name qualifies the family, so POWER_SUPPLY_LOCATION_<model> is used
			// when Resource has that constant, else POWER_SUPPLY_LOCATION. A tray that is not
			// resolved gives Unknown as the model.
			return JALUtil.getPositionName(this, "POWER_SUPPLY_LOCATION", new string[] { JALUtil.getTrayTypeAsString(this) });
		}
		
		public virtual string getStatusString()
		{
			// Codes 1 to 5 map to fixed texts; any other code, such as 0, reads Not Available.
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
					return Resource.NOINPUT;
				
				default:  
					return "Not Available";
				
			}
		}
		
		/// <summary>
		/// Slot 1 is the left canister and slot 2 the right one; any other slot is Unknown.
		/// </summary>
		public virtual string getPhysicalLocationString()
		{
			// Reads the slot straight from the symbol's physical location, so this works before
			// swizzleReferences, unlike getPositionName.
			switch (getPhysicalLocation().getSlot())
			{
				
				case LOCATION_LEFT:  
					return Resource.LEFT_POWERSUPPLY_CANISTER;
				
				case LOCATION_RIGHT:  
					return Resource.RIGHT_POWERSUPPLY_CANISTER;
				
				default:  
					return Resource.UNKNOWN;
				
			}
		}
	}
}
