/*
 * Wraps an interconnect-battery canister record as a located management object with a status
 * label, its name, a manufacture date string and its tray. The reference is built in the
 * constructor. The LocationInfo, and with it the tray and parent, exists only after
 * swizzleReferences resolves it against an ObjectGraph.
 */
namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] { "com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation" })]
	[global::System.Serializable]
	public class InterconnectCRUInfo : devmgr.versioned.symbol.InterconnectCRU, ManagementObjectVersion, ComponentWithLocation
	{
		public virtual LocationInfo getLocationInfo()
		{
			// Returns null before swizzleReferences runs, and never builds a temporary
			// LocationInfo.
			return m_LocationInfo;
		}
		
		private LocationInfo m_LocationInfo;
		
		public virtual string getPositionName()
		{
			return JALUtil.getPositionName(this, "INTERCONNECT_CRU_LOCATION");
		}
		
		public virtual string getStatusString()
		{
			// Only codes 1 to 3 have labels. Code 0 and every unknown code give "Not Available",
			// with nothing logged.
			switch (getStatus().getValue())
			{
				
				case 1:  
					return "Optimal ";
				
				case 2:  
					return "Failed ";
				
				case 3:  
					return "Removed ";
				
				default:  
					return "Not Available";
				
			}
		}
		
		public virtual string getName()
		{
			return "Interconnect-battery canister";
		}
		
		public InterconnectCRUInfo(devmgr.versioned.symbol.InterconnectCRU interconnectCRU) : base(interconnectCRU)
		{
			m_LocationInfo = null;
			m_Ref = new ManagementObjectReference(interconnectCRU.getInterconnectCRURef().getRefToken());
		}
		
		public override string toString()
		{
			return new java.lang.StringBuilder().append("InterconnectCRUInfo | ").append(m_Ref).toString();
		}
		
		private ManagementObjectReference m_Ref;
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		
		public virtual bool isRoot()
		{
			return false;
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			if (m_LocationInfo == null)
			{
				m_LocationInfo = new LocationInfo(getPhysicalLocation());
				m_LocationInfo.swizzleReferences(objectGraph);
			}
		}
		
		public virtual string getManufacturerDateString()
		{
			return JALUtil.getDateString(getManufacturerDate());
		}
		
		public virtual TrayInfo getTray()
		{
			// Reads the tray from the swizzled LocationInfo, so it needs swizzleReferences to have
			// run first.
			return m_LocationInfo.getTrayInfo();
		}
		
		public virtual ComponentWithLocation getParent()
		{
			return m_LocationInfo.getParentLocationComponent();
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected InterconnectCRUInfo(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext i) : base(b, i)
		{
		}
	}
}
