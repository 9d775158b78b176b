/*
 * Presents a storage-system access volume through the same VolumeInterface as other volumes. The
 * volume's own data stays in the AccessVolume base. The constructor fills the interface's other
 * volume properties with fixed values and keeps them in fields. Most accessors return those fields
 * or constants. The reference built from the volume's ref token serves as its identity. The
 * constant display label "Access" is its sort key.
 */
using System;
using java.lang;

namespace com.zenmetix.apps.scom
{
	[System.Serializable]
	public class AccessVolumeInfo : devmgr.versioned.symbol.AccessVolume, VolumeInterface, ManagementObjectVersion
	{
		private VolumeType m_VolumeType;
		private VolumeRole m_VolumeRole;
		private ManagementObjectReference m_Ref;
		/// <summary>
		/// Created from getDisplayLabel, which returns "Access" here. That label is not numeric, so
		/// it sorts among the text labels.
		/// </summary>
		private ComparableUserLabel m_ComparableUserLabel;
		private devmgr.versioned.symbol.RAIDLevel m_RAIDLevel;
		private VolumeGroupInfo m_VolumeGroupInfo;
		private devmgr.versioned.symbol.VolumePerms m_VolumePerms;
		
		virtual public System.String getDisplayLabel()
		{
			return "Access";
		}
		
		public AccessVolumeInfo(devmgr.versioned.symbol.AccessVolume accessVolume):base(accessVolume)
		{
			// This group exists only to give VolumeGroupInfo a sequence number of -1. It is not
			// kept anywhere else.
			devmgr.versioned.symbol.VolumeGroup volumeGroup = new devmgr.versioned.symbol.VolumeGroup();
			m_Ref = new ManagementObjectReference(accessVolume.getAccessVolumeRef().getRefToken());
			m_VolumeType = new VolumeType();
			m_VolumeType.setType(2);
			m_VolumeRole = new VolumeRole();
			// Passes this before the constructor has finished. That works because
			// ComparableUserLabel only reads getDisplayLabel, which returns a constant.
			m_ComparableUserLabel = new ComparableUserLabel(this);
			m_RAIDLevel = new devmgr.versioned.symbol.RAIDLevel(-1);
			volumeGroup.setSequenceNum(-1);
			m_VolumeGroupInfo = new VolumeGroupInfo(volumeGroup);
			m_VolumePerms = new devmgr.versioned.symbol.VolumePerms();
			// Mapping to a LUN is the only permission granted. Every other flag below is set
			// false.
			m_VolumePerms.setMapToLUN(true);
			m_VolumePerms.setSnapShot(false);
			m_VolumePerms.setFormat(false);
			m_VolumePerms.setReconfigure(false);
			m_VolumePerms.setMirrorPrimary(false);
			m_VolumePerms.setMirrorSecondary(false);
			m_VolumePerms.setCopySource(false);
			m_VolumePerms.setCopyTarget(false);
			m_VolumePerms.setReadable(false);
			m_VolumePerms.setWritable(false);
		}
		
		public override System.String toString()
		{
			return new System.Text.StringBuilder("AccessVolumeInfo | ").Append(m_Ref).Append(" | accessVolume=").Append(base.getVolumeHandle()).ToString();
		}
		
		virtual public ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		
		virtual public bool isRoot()
		{
			return false;
		}
		
		virtual public ComparableUserLabel getComparableUserLabel()
		{
			return m_ComparableUserLabel;
		}
		
		/// <summary>
		/// There is no separate name string, so the display label "Access" is returned in its
		/// place.
		/// </summary>
		virtual public System.String getWorldWideNameString()
		{
			return getDisplayLabel();
		}
		
		virtual public devmgr.versioned.symbol.AbstractVolRef getSymbolReference()
		{
			return getAccessVolumeRef();
		}
		
		virtual public int getVolumeType()
		{
			return m_VolumeType.getType();
		}
		
		virtual public VolumeRole getVolumeRole()
		{
			return m_VolumeRole;
		}
		
		virtual public bool hasVolumeRole(int volumeRole)
		{
			return m_VolumeRole.hasRole(volumeRole);
		}
		
		virtual public bool isBasicVolume()
		{
			return false;
		}
		
		virtual public bool isBasicGhostVolume()
		{
			return false;
		}
		
		/// <summary>
		/// Adds to the existing set of roles and clears none. VolumeRole.addRole ignores values
		/// outside its range.
		/// </summary>
		virtual public void setVolumeRole(int roleToSet)
		{
			m_VolumeRole.addRole(roleToSet);
		}
		
		virtual public devmgr.versioned.symbol.VolumePerms getPerms()
		{
			return m_VolumePerms;
		}
		
		virtual public VolumeGroupInfo getVolumeGroupInfo()
		{
			return m_VolumeGroupInfo;
		}
		
		virtual public devmgr.versioned.symbol.RAIDLevel getRaidLevel()
		{
			return m_RAIDLevel;
		}
		
		/// <summary>
		/// Does nothing, because none of this class's fields are resolved against the object graph.
		/// </summary>
		virtual public void  swizzleReferences(ObjectGraph objectGraph)
		{
		}
		
		/// <summary>
		/// The explicit interface member forwards to the getCapacity this class inherits from
		/// AccessVolume.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		long VolumeInterface.getCapacity()
		{
			return this.getCapacity();
		}
		
		/// <summary>
		/// Deserialization constructor. It hands everything to the base and sets none of this
		/// class's own fields.
		/// </summary>
		protected AccessVolumeInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
	}
}
