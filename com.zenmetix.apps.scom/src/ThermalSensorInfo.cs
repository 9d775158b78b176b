/*
 * Wraps a thermal sensor record for display. Its reference is fixed at construction from the
 * sensor's ref token. getLocationInfo and getParent depend on swizzleReferences, which alone
 * builds the LocationInfo and resolves it against the object graph. The location text uses
 * EsmInfo's slot constants and texts.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation"})]
	[Serializable()]
	public class ThermalSensorInfo : devmgr.versioned.symbol.ThermalSensor, ManagementObjectVersion, ComponentWithLocation
	{
		private LocationInfo m_LocationInfo;
		
		private ManagementObjectReference m_Ref;
		
		public ThermalSensorInfo(devmgr.versioned.symbol.ThermalSensor thermalSensor) : base(thermalSensor)
		{
			m_Ref = new ManagementObjectReference(thermalSensor.getThermalSensorRef().getRefToken());
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			// A second call keeps the LocationInfo already resolved.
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
			return Resource.THERMAL_SENSOR_NAME;
		}
		
		public virtual string getPositionName()
		{
			return JALUtil.getPositionName(this, "THERMAL_SENSOR_LOCATION", new string[] { JALUtil.getTrayTypeAsString(this) });
		}
		
		public virtual string getStatusString()
		{
			// Unlike the other components, 2 and 3 give the NOMINAL_TEMP_EXCEED and
			// MAX_TEMP_EXCEED texts and 5 gives "Removed ". 1 gives "Optimal ", 4 gives Unknown,
			// and any other value gives Not Available.
			switch (getStatus().getValue())
			{
				
				case 1:  
					return "Optimal ";
				
				case 2:  
					return Resource.NOMINAL_TEMP_EXCEED;
				
				case 3:  
					return Resource.MAX_TEMP_EXCEED;
				
				case 4:  
					return Resource.UNKNOWN;
				
				case 5:  
					return "Removed ";
				
				default:  
					return "Not Available";
				
			}
		}
		
		/// <summary>
		/// A sensor in slot 1 or 2 sits in that ESM canister, e.g. "ESM Canister A (left)"; any
		/// other slot is Unknown.
		/// </summary>
		public virtual string getPhysicalLocationString()
		{
			int slot = getPhysicalLocation().getSlot();
			if (slot == EsmInfo.LOCATION_LEFT || slot == EsmInfo.LOCATION_RIGHT)
			{
				// The canister text for the slot is passed to the LOCATION_ESM pattern as its
				// first argument.
				return java.text.MessageFormat.format(Resource.LOCATION_ESM, new object[] { EsmInfo.getPhysicalLocationString(slot) });
			}
			return Resource.UNKNOWN;
		}
	}
}
