using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Wraps an iSCSI target; it is kept in the graph under its own reference and refers to nothing it must resolve.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class TargetInfo : devmgr.versioned.symbol.Target, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		public TargetInfo(devmgr.versioned.symbol.Target target) : base(target)
		{
			m_Ref = new ManagementObjectReference(target.getTargetRef().getRefToken());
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
