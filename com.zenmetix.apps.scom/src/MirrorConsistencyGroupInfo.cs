using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Wraps a mirror consistency group; it is kept in the graph under its own reference and refers to nothing it must resolve.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class MirrorConsistencyGroupInfo : devmgr.versioned.symbol.ConsistencyGroup, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		public MirrorConsistencyGroupInfo(devmgr.versioned.symbol.ConsistencyGroup consistencyGroup) : base(consistencyGroup)
		{
			m_Ref = new ManagementObjectReference(consistencyGroup.getConsistencyGroupRef().getRefToken());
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
