using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Wraps the local side of a remote mirror: the local base volume, the remote volume it is
	/// paired with, the local role and both sides' synchronization priorities.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class MirrorProxyVolumeInfo : devmgr.versioned.symbol.MirrorProxyVolume, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		private ManagementObjectReference m_BaseVolumeRef;
		
		private ManagementObjectReference m_RemoteVolumeRef;
		
		private VolumeInterface m_BaseVolumeInfo;
		
		private RemoteVolumeInfo m_RemoteVolumeInfo;
		
		public MirrorProxyVolumeInfo(devmgr.versioned.symbol.MirrorProxyVolume mirrorProxyVolume) : base(mirrorProxyVolume)
		{
			m_BaseVolumeInfo = null;
			m_RemoteVolumeInfo = null;
			m_Ref = new ManagementObjectReference(mirrorProxyVolume.getMirrorRef().getRefToken());
			m_BaseVolumeRef = new ManagementObjectReference(mirrorProxyVolume.getBaseVolume().getRefToken());
			m_RemoteVolumeRef = new ManagementObjectReference(mirrorProxyVolume.getRemoteVolRef().getRefToken());
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		
		/// <summary>
		/// Resolves the base volume, which then carries the mirror role matching the local role,
		/// and the remote volume.
		/// </summary>
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			if (m_BaseVolumeInfo == null && !(m_BaseVolumeRef.isNull()))
			{
				m_BaseVolumeInfo = (VolumeInterface) objectGraph.resolveReference(m_BaseVolumeRef);
				if (m_BaseVolumeInfo != null)
				{
					((ManagementObjectVersion) m_BaseVolumeInfo).swizzleReferences(objectGraph);
					if (getLocalRole().getValue() == devmgr.versioned.symbol.MirrorProxyRole.rvmPRIMARY)
					{
						m_BaseVolumeInfo.setVolumeRole(VolumeRole.VOLROLE_RVM_PRIMARY_VOLUME);
					}
					else if (getLocalRole().getValue() == devmgr.versioned.symbol.MirrorProxyRole.rvmSECONDARY)
					{
						m_BaseVolumeInfo.setVolumeRole(VolumeRole.VOLROLE_RVM_SECONDARY_VOLUME);
					}
				}
				else
				{
					if (devmgr.trace.Trace.isTracing(79))
						devmgr.trace.Trace.println(79, new java.lang.StringBuilder().append("**** MirrorProxyVolumeInfo: ref ").append(devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad baseVolumeRef ").append(devmgr.trace.Trace.bytesToString(m_BaseVolumeRef.getRawRef())).toString());
				}
			}
			if (m_RemoteVolumeInfo == null && !(m_RemoteVolumeRef.isNull()))
			{
				m_RemoteVolumeInfo = (RemoteVolumeInfo) objectGraph.resolveReference(m_RemoteVolumeRef);
				if (m_RemoteVolumeInfo != null)
				{
					m_RemoteVolumeInfo.swizzleReferences(objectGraph);
				}
				else
				{
					if (devmgr.trace.Trace.isTracing(79))
						devmgr.trace.Trace.println(79, new java.lang.StringBuilder().append("**** MirrorProxyVolumeInfo: ref ").append(devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad remoteVolRef ").append(devmgr.trace.Trace.bytesToString(m_RemoteVolumeRef.getRawRef())).toString());
				}
			}
		}
		
		public virtual VolumeInterface getBaseVolumeInfo()
		{
			return m_BaseVolumeInfo;
		}
		
		/// <summary>
		/// The world wide name of the array that holds the remote volume, or null while the remote
		/// volume is not resolved.
		/// </summary>
		public virtual byte[] getRemoteSAID()
		{
			if (m_RemoteVolumeInfo == null)
			{
				return null;
			}
			return m_RemoteVolumeInfo.getRemoteSAID();
		}
		
		/// <summary>
		/// The remote volume's label, or an empty string while the remote volume is not resolved.
		/// </summary>
		public virtual string getRemoteUserLabel()
		{
			if (m_RemoteVolumeInfo == null)
			{
				return "";
			}
			return devmgr.versioned.symbol.UnicodeTranslator.getString(m_RemoteVolumeInfo.getLabel().getValue());
		}
		
		public virtual string getLocalSynchronizationPriorityString()
		{
			return getSynchronizationPriorityString(getSyncPriority());
		}
		
		public virtual string getPeerSynchronizationPriorityString()
		{
			return getSynchronizationPriorityString(getPeerSyncPriority());
		}
		
		/// <summary>
		/// 0 is the lowest priority and 4 the highest; any other value is not available.
		/// </summary>
		private static string getSynchronizationPriorityString(int priority)
		{
			switch (priority)
			{
				case 0:  
					return Resource.MIRROR_SYNCHRONIZATION_PRIORITY_0;
				
				case 1:  
					return Resource.MIRROR_SYNCHRONIZATION_PRIORITY_1;
				
				case 2:  
					return Resource.MIRROR_SYNCHRONIZATION_PRIORITY_2;
				
				case 3:  
					return Resource.MIRROR_SYNCHRONIZATION_PRIORITY_3;
				
				case 4:  
					return Resource.MIRROR_SYNCHRONIZATION_PRIORITY_4;
				
				default:  
					return Resource.MIRROR_SYNCHRONIZATION_UNKNOWN;
				
			}
		}
	}
}
