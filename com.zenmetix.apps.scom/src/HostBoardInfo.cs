/*
 * Wraps a host board with its reference, location and the controller that holds it.
 * swizzleReferences builds the location once and looks the controller up in the object graph,
 * trying again on later calls while none is found. getHostBoardControllerSlot reads the slot
 * through that controller, so the board must have been swizzled and its controller found first.
 * getStatusString maps codes 1 to 6 to text.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation"})]
	[Serializable()]
	public class HostBoardInfo : devmgr.versioned.symbol.HostBoard, ManagementObjectVersion, ComponentWithLocation
	{
		private ControllerInfo m_ParentControllerInfo;
		
		private LocationInfo m_LocationInfo;
		
		private ManagementObjectReference m_Ref;
		
		public HostBoardInfo(devmgr.versioned.symbol.HostBoard hostBoard) : base(hostBoard)
		{
			m_ParentControllerInfo = null;
			m_Ref = new ManagementObjectReference(hostBoard.getHostBoardRef().getRefToken());
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			if (m_LocationInfo == null)
			{
				m_LocationInfo = new LocationInfo(getPhysicalLocation());
				m_LocationInfo.swizzleReferences(objectGraph);
			}
			// Runs only while no controller has been found and the board names one.
			if (m_ParentControllerInfo == null && getParentController() != null)
			{
				m_ParentControllerInfo = (ControllerInfo) objectGraph.resolveReference(new ManagementObjectReference(getParentController().getRefToken()));
				if (m_ParentControllerInfo != null)
				{
					// The controller's location is built here, which getHostBoardControllerSlot
					// reads through it.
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
			return Resource.HOSTBOARD_NAME;
		}
		
		public virtual string getPositionName()
		{
			return JALUtil.getPositionName(this, "HOST_BOARD_LOCATION");
		}
		
		public virtual string getStatusString()
		{
			// Example: status 5 gives HOSTBOARD_NOT_PRESENT, status 6 gives
			// HOSTBOARD_DIAGNOSTIC_IN_PROGRESS, status 0 gives "Not Available".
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
					return Resource.HOSTBOARD_NOT_PRESENT;
				
				case 6:  
					return Resource.HOSTBOARD_DIAGNOSTIC_IN_PROGRESS;
				
				default:  
					return "Not Available";
				
			}
		}
		
		/// <summary>
		/// The slot of the controller that holds the board.
		/// </summary>
		public virtual int getHostBoardControllerSlot()
		{
			// The slot comes from the controller's location, not the board's own, so it is the
			// controller's slot number.
			return m_ParentControllerInfo.getLocationInfo().getSlot();
		}
	}
}
