using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Wraps an iSCSI initiator of a host. Once its host is resolved it adds itself to that host's children, so it shows
	/// up in HostInfo.getChildren.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.TopologyElement"})]
	[Serializable()]
	public class InitiatorInfo : devmgr.versioned.symbol.Initiator, ManagementObjectVersion, TopologyElement
	{
		private ManagementObjectReference m_Ref;
		
		private ManagementObjectReference m_HostRef;
		
		private HostInfo m_HostInfo;
		
		public InitiatorInfo(devmgr.versioned.symbol.Initiator initiator) : base(initiator)
		{
			m_HostInfo = null;
			m_Ref = new ManagementObjectReference(initiator.getInitiatorRef().getRefToken());
			m_HostRef = new ManagementObjectReference(initiator.getHostRef().getRefToken());
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		
		/// <summary>
		/// The host is resolved only once, so this is added to its children only once.
		/// </summary>
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			if (m_HostInfo == null && !(m_HostRef.isNull()))
			{
				m_HostInfo = (HostInfo) objectGraph.resolveReference(m_HostRef);
				if (m_HostInfo != null)
				{
					m_HostInfo.swizzleReferences(objectGraph);
					m_HostInfo.addChild(this);
				}
				else
				{
					if (devmgr.trace.Trace.isTracing(79))
						devmgr.trace.Trace.println(79, new java.lang.StringBuilder().append("**** InitiatorInfo: ref ").append(devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad hostRef ").append(devmgr.trace.Trace.bytesToString(m_HostRef.getRawRef())).toString());
				}
			}
		}
	}
}
