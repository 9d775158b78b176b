/*
 * Wraps a controller with its reference and location. swizzleReferences builds the location once,
 * and getLocationInfo and getParent need it to have run. Slot numbers are named A for 1, B for 2
 * and Unknown otherwise, through the instance method or the static overload. Equality and hash
 * code come from the reference alone, so two wrappers of the same controller compare equal and
 * hash alike.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation"})]
	[Serializable()]
	public class ControllerInfo : devmgr.versioned.symbol.Controller, ManagementObjectVersion, ComponentWithLocation
	{
		// Slot numbers of the two controllers, used as the cases of getControllerSlotName.
		public const int SLOT_A = 1;
		
		public const int SLOT_B = 2;
		
		private LocationInfo m_LocationInfo;
		
		private ManagementObjectReference m_Ref;
		
		public ControllerInfo(devmgr.versioned.symbol.Controller controller) : base(controller)
		{
			m_LocationInfo = null;
			m_Ref = new ManagementObjectReference(controller.getControllerRef().getRefToken());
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
			return Resource.CONTROLLER_NAME;
		}
		
		public virtual string getPositionName()
		{
			// A controller's position is its slot name and nothing more.
			return getControllerSlotName();
		}
		
		public virtual string getControllerSlotName()
		{
			// Reads the slot from the physical location directly, so this works before
			// swizzleReferences has run.
			return getControllerSlotName(getPhysicalLocation().getSlot());
		}
		
		/// <summary>
		/// Slot 1 is controller A and slot 2 controller B; any other slot is Unknown.
		/// </summary>
		public static string getControllerSlotName(int slot)
		{
			switch (slot)
			{
				
				case SLOT_A:  
					return Resource.CTL_A_LABEL;
				
				case SLOT_B:  
					return Resource.CTL_B_LABEL;
				
				default:  
					return Resource.UNKNOWN;
				
			}
		}
		
		/// <summary>
		/// Two controller infos are equal when they stand for the same controller.
		/// </summary>
		public override bool equals(object obj)
		{
			if (!(obj is ControllerInfo))
			{
				return false;
			}
			// Example: two ControllerInfo objects built from the same controller are equal even if
			// only one of them has been swizzled.
			return m_Ref.equals(((ControllerInfo) obj).getReference());
		}
		
		public override int hashCode()
		{
			// Matches equals, so equal controllers land in the same hash bucket.
			return m_Ref.hashCode();
		}
	}
}
