using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Wraps an InfiniBand host interface of a controller; it is kept in the graph under the interface's reference.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class IbInterfaceInfo : devmgr.versioned.symbol.IbInterface, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		public IbInterfaceInfo(devmgr.versioned.symbol.IbInterface ibInterface) : base(ibInterface)
		{
			m_Ref = new ManagementObjectReference(ibInterface.getInterfaceRef().getRefToken());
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
