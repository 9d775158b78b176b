/*
 * Wraps a SAS expander record through the base class. getReference returns the reference built
 * once in the constructor from the expander's ref token, and swizzleReferences ignores the graph.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class SasExpanderInfo : devmgr.versioned.symbol.SasExpander, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		public SasExpanderInfo(devmgr.versioned.symbol.SasExpander sasExpander) : base(sasExpander)
		{
			m_Ref = new ManagementObjectReference(sasExpander.getExpanderRef().getRefToken());
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
	}
}
