using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Wraps a free extent (unused capacity); it is kept in the graph under its own reference and refers to nothing it must resolve.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class FreeExtentInfo : devmgr.versioned.symbol.FreeExtent, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		public FreeExtentInfo(devmgr.versioned.symbol.FreeExtent freeExtent) : base(freeExtent)
		{
			m_Ref = new ManagementObjectReference(freeExtent.getFreeExtentRef().getRefToken());
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
		}
	}
}
