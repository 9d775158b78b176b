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
			m_Ref = new ManagementObjectReference(((devmgr.versioned.symbol.SYMbolRef) consistencyGroup.getConsistencyGroupRef()).getRefToken());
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
			return new java.lang.StringBuilder().append("MirrorConsistencyGroupInfo | ").append((object) m_Ref).toString();
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected MirrorConsistencyGroupInfo(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext i) : base(b, i)
		{
		}
	}
}
