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
			m_Ref = new ManagementObjectReference(((devmgr.versioned.symbol.SYMbolRef) ibInterface.getInterfaceRef()).getRefToken());
		}
		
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
		}
		
		public override string toString()
		{
			return new java.lang.StringBuilder().append("IbInterfaceInfo | ").append((object) m_Ref).toString();
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected IbInterfaceInfo(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext i) : base(b, i)
		{
		}
	}
}
