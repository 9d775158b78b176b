/*
 * Wraps a battery with its reference, its location and, when it names a parent controller, that
 * controller. swizzleReferences fills the location once and looks the controller up in the object
 * graph; it must run before getLocationInfo, getParent or getLocationSlotName give results.
 * getStatusString maps status codes 1 to 14 to text and any other code to "Not Available". The
 * label, position name and slot name each choose their form through isControllerSpecific.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation"})]
	[Serializable()]
	public class BatteryInfo : devmgr.versioned.symbol.Battery, ManagementObjectVersion, ComponentWithLocation
	{
		private ControllerInfo m_ParentControllerInfo;
		
		private LocationInfo m_LocationInfo;
		
		private ManagementObjectReference m_Ref;
		
		public BatteryInfo(devmgr.versioned.symbol.Battery battery) : base(battery)
		{
			m_ParentControllerInfo = null;
			m_Ref = new ManagementObjectReference(battery.getBatteryRef().getRefToken());
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			if (m_LocationInfo == null)
			{
				m_LocationInfo = new LocationInfo(getPhysicalLocation());
				m_LocationInfo.swizzleReferences(objectGraph);
			}
			// Only a controller-specific battery is tied to a controller, and the null check keeps
			// a found controller from being looked up again.
			if (m_ParentControllerInfo == null && isControllerSpecific())
			{
				// The controller is looked up by its reference token; when the graph has none the
				// field stays null, so the next call tries again.
				m_ParentControllerInfo = (ControllerInfo) objectGraph.resolveReference(new ManagementObjectReference(getParentControllerRef().getRefToken()));
				if (m_ParentControllerInfo != null)
				{
					// The controller's own location is built as well, so its slot name can be read
					// through it.
					m_ParentControllerInfo.swizzleReferences(objectGraph);
				}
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
			return Resource.BATTERY_NAME;
		}
		
		public virtual string getPositionName()
		{
			// A controller battery passes CONTROLLER_PARENT as an extra argument to JALUtil; any
			// other battery passes an empty array.
			return JALUtil.getPositionName(this, "BATTERY_LOCATION", isControllerSpecific() ? new string[] { "CONTROLLER_PARENT" } : new string[0]);
		}
		
		public virtual string getStatusString()
		{
			// Example: status 9 gives BATTERY_LEARNING, status 1 gives "Optimal ", and 0 or 15
			// fall to "Not Available".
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
					return Resource.NEAR_EXPIRATION;
				
				case 6:  
					return Resource.CHARGING;
				
				case 7:  
					return Resource.BATTERY_NOT_IN_CONFIG;
				
				case 8:  
					return Resource.BATTERY_CONFIG_MISMATCH;
				
				case 9:  
					return Resource.BATTERY_LEARNING;
				
				case 10:  
					return Resource.BATTERY_OVERTEMP;
				
				case 11:  
					return Resource.BATTERY_EXPIRED;
				
				case 12:  
					return Resource.BATTERY_FULL_CHARGING;
				
				case 13:  
					return Resource.BATTERY_MAINTENANCE_CHARGING;
				
				case 14:  
					return Resource.BATTERY_REPLACEMENT_REQUIRED;
				
				default:  
					return "Not Available";
				
			}
		}
		
		/// <summary>
		/// A battery that names a parent controller belongs to that controller.
		/// </summary>
		public virtual bool isControllerSpecific()
		{
			// Both a missing parent reference and one whose token is null count as not controller
			// specific.
			return getParentControllerRef() != null && !new ManagementObjectReference(getParentControllerRef().getRefToken()).isNull();
		}
		
		/// <summary>
		/// The slot label: the parent controller's slot name (A or B) for a controller battery,
		/// else the battery's own slot number. Null when the parent controller is not in the graph.
		/// </summary>
		public virtual string getLocationSlotName()
		{
			if (isControllerSpecific())
			{
				return m_ParentControllerInfo == null ? null : m_ParentControllerInfo.getControllerSlotName();
			}
			// Example: a battery in slot 2 gives "2".
			return java.lang.Integer.toString(getPhysicalLocation().getSlot());
		}
		
		public virtual string getBatteryLabel()
		{
			return isControllerSpecific() ? Resource.BATTERY_IN_CONTROLLER : Resource.BATTERY_PACK;
		}
	}
}
