using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Wraps a remote volume, the peer of a local mirror on another array; it is kept in the graph under its own reference.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class RemoteVolumeInfo : devmgr.versioned.symbol.RemoteVolume, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		public RemoteVolumeInfo(devmgr.versioned.symbol.RemoteVolume remoteVolume) : base(remoteVolume)
		{
			m_Ref = new ManagementObjectReference(remoteVolume.getRemoteVolRef().getRefToken());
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
