using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class ProcessorMemoryDimmInfo : devmgr.versioned.symbol.ProcessorMemoryDimm, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		public ProcessorMemoryDimmInfo(devmgr.versioned.symbol.ProcessorMemoryDimm processorMemoryDimm) : base(processorMemoryDimm)
		{
			m_Ref = new ManagementObjectReference(((devmgr.versioned.symbol.SYMbolRef) processorMemoryDimm.getProcessorMemoryDimmRef()).getRefToken());
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		
		public override string toString()
		{
			return new java.lang.StringBuilder().append("ProcessorMemoryDimmInfo | ").append((object) m_Ref).toString();
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected ProcessorMemoryDimmInfo(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext i) : base(b, i)
		{
		}
	}
}
