/*
 * Wraps a cache memory DIMM so it sits in the object graph under its own reference; it has nothing
 * to resolve.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class CacheMemoryDimmInfo : devmgr.versioned.symbol.CacheMemoryDimm, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		public CacheMemoryDimmInfo(devmgr.versioned.symbol.CacheMemoryDimm cacheMemoryDimm) : base(cacheMemoryDimm)
		{
			m_Ref = new ManagementObjectReference(cacheMemoryDimm.getCacheMemoryDimmRef().getRefToken());
		}
		
		// Empty because the DIMM refers to no other object in the graph.
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
	}
}
