using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Wraps a mirror metadata (mirror repository) entry. Its associated volume is the volume
	/// that holds the metadata; once resolved, that volume carries the metadata role.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class MetadataVolumeInfo : devmgr.versioned.symbol.MetadataVolume, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		private ManagementObjectReference m_AssociatedVolumeRef;
		
		private VolumeInterface m_AssociatedVolumeInfo;
		
		public MetadataVolumeInfo(devmgr.versioned.symbol.MetadataVolume metadataVolume) : base(metadataVolume)
		{
			m_AssociatedVolumeInfo = null;
			m_Ref = new ManagementObjectReference(metadataVolume.getMetadataVolRef().getRefToken());
			m_AssociatedVolumeRef = new ManagementObjectReference(metadataVolume.getAssociatedVolume().getRefToken());
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			if (m_AssociatedVolumeInfo == null && !(m_AssociatedVolumeRef.isNull()))
			{
				m_AssociatedVolumeInfo = (VolumeInterface) objectGraph.resolveReference(m_AssociatedVolumeRef);
				if (m_AssociatedVolumeInfo != null)
				{
					((ManagementObjectVersion) m_AssociatedVolumeInfo).swizzleReferences(objectGraph);
					m_AssociatedVolumeInfo.setVolumeRole(VolumeRole.VOLROLE_RVM_METADATA_VOLUME);
				}
				else
				{
					if (devmgr.trace.Trace.isTracing(79))
						devmgr.trace.Trace.println(79, new java.lang.StringBuilder().append("**** MetadataVolumeInfo: ref ").append(devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad associatedVolumeRef ").append(devmgr.trace.Trace.bytesToString(m_AssociatedVolumeRef.getRawRef())).toString());
				}
			}
		}
		
		public virtual VolumeInterface getAssociatedVolumeInfo()
		{
			return m_AssociatedVolumeInfo;
		}
		
		/// <summary>
		/// The slot of the controller that the associated volume prefers. The associated volume
		/// must be a resolved standard volume whose preferred controller is resolved.
		/// </summary>
		public virtual int getPreferredManagerSlot()
		{
			return ((VolumeInfo) m_AssociatedVolumeInfo).getPreferredManagerInfo().getLocationInfo().getSlot();
		}
	}
}
