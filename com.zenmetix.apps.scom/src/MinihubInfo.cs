/*
 * Wraps a minihub and places it physically. swizzleReferences builds a LocationInfo from the
 * physical location and resolves its tray and parent through the graph. getLocationInfo, getParent
 * and getPositionName read that LocationInfo, so swizzleReferences must run before them.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation"})]
	[Serializable()]
	public class MinihubInfo : devmgr.versioned.symbol.Minihub, ManagementObjectVersion, ComponentWithLocation
	{
		private LocationInfo m_LocationInfo;
		
		private ManagementObjectReference m_Ref;
		
		public MinihubInfo(devmgr.versioned.symbol.Minihub minihub) : base(minihub)
		{
			m_Ref = new ManagementObjectReference(minihub.getMinihubRef().getRefToken());
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			// The null check makes later calls do nothing, so the location is built and resolved
			// only once.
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
			return Resource.MINIHUB_NAME;
		}
		
		// No qualifier is passed, so only the MINIHUB_LOCATION family picks the naming sequence.
		public virtual string getPositionName()
		{
			return JALUtil.getPositionName(this, "MINIHUB_LOCATION");
		}
	}
}
