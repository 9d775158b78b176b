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
			m_Ref = new ManagementObjectReference(((devmgr.versioned.symbol.SYMbolRef) freeExtent.getFreeExtentRef()).getRefToken());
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
			return new java.lang.StringBuilder().append("FreeExtentInfo | ").append((object) m_Ref).toString();
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected FreeExtentInfo(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext i) : base(b, i)
		{
		}
	}
}
