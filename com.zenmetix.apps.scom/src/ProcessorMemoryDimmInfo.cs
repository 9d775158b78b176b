/*
 * Wraps a processor memory DIMM record by handing it to the base class. The constructor builds,
 * from the record's ref token, the reference that getReference returns.
 */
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
			m_Ref = new ManagementObjectReference(processorMemoryDimm.getProcessorMemoryDimmRef().getRefToken());
		}
		
		// There is nothing to resolve here, so the graph is ignored.
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
	}
}
