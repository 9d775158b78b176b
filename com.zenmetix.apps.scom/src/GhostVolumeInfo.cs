/*
 * Presents a GhostVolume through the same volume interfaces as real volumes, filling each volume
 * attribute with a fixed placeholder. The constructor copies the ghost's reference token into a
 * new reference, marks the role as ghost, switches off every permission and sets RAID level and
 * group sequence to -1. Capacity always reads -1, and the volume is never basic or root. Labels
 * come from the world wide name, shown as colon-separated hex, and ordering is delegated to a
 * ComparableUserLabel built from this object.
 */
using System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.Serialization;
using global::com.zenmetix.apps.scom;
using global::devmgr.versioned.symbol;
using global::IKVM.Attributes;
using global::java.lang;
using global::System;
namespace com.zenmetix.apps.scom
{
	
	[Serializable]
	[Implements(new string[]{"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.VolumeInterface", "java.lang.Comparable"})]
	public class GhostVolumeInfo : GhostVolume, global::com.zenmetix.apps.scom.ManagementObjectVersion, global::com.zenmetix.apps.scom.VolumeInterface, global::java.lang.Comparable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(127)]
		public virtual string getWorldWideNameString()
		{
			// Formats the base class's world wide name as hex bytes joined by colons; toString and
			// getDisplayLabel both use this string.
			return global::devmgr.versioned.symbol.Convert.toHexWithColonSeparator(getWorldWideName());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			25, 233, 43, 103, 231, 86, 134, 182, 
			235, 69, 107, 172, 139, 108, 108, 108, 
			108, 108, 108, 108, 108, 108, 204, 172, 
			103, 145, 108
		})]
		public GhostVolumeInfo(GhostVolume ghostVolume) : base(ghostVolume)
		{
			m_RAIDLevel = null;
			m_VolumeGroupInfo = null;
			VolumeGroup volumeGroup = new VolumeGroup();
			// Builds a new reference from the ghost's token rather than keeping the ghost's own
			// volume reference object.
			m_Ref = new ManagementObjectReference(ghostVolume.getVolumeRef().getRefToken());
			m_VolumeType = new VolumeType();
			m_VolumeRole = new VolumeRole();
			m_VolumeRole.addRole(VolumeRole.VOLROLE_GHOST_VOLUME);
			// Every permission is turned off, so mapping, snapshot, format, reconfigure,
			// mirroring, copying, reading and writing are all reported as not allowed for this
			// volume.
			m_VolumePerms = new VolumePerms();
			m_VolumePerms.setMapToLUN(false);
			m_VolumePerms.setSnapShot(false);
			m_VolumePerms.setFormat(false);
			m_VolumePerms.setReconfigure(false);
			m_VolumePerms.setMirrorPrimary(false);
			m_VolumePerms.setMirrorSecondary(false);
			m_VolumePerms.setCopySource(false);
			m_VolumePerms.setCopyTarget(false);
			m_VolumePerms.setReadable(false);
			m_VolumePerms.setWritable(false);
			// The RAID level gets -1, and the group sequence number below gets the same -1 before
			// the group info wraps that group.
			m_RAIDLevel = new RAIDLevel(-1);
			volumeGroup.setSequenceNum(-1);
			m_VolumeGroupInfo = new VolumeGroupInfo(volumeGroup);
			// Created last, after every other field is set, because it is handed this object.
			m_ComparableUserLabel = new ComparableUserLabel(this);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(143)]
		public override string toString()
		{
			return new StringBuilder().append("GhostVolumeInfo | ").append(m_Ref).append(" | Ghost Volume = ").append(
				getWorldWideNameString()).toString();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(158)]
		public virtual global::System.String getDisplayLabel()
		{
			return getWorldWideNameString();
		}
		
		public virtual global::com.zenmetix.apps.scom.ComparableUserLabel getComparableUserLabel()
		{
			return m_ComparableUserLabel;
		}
		
		public virtual VolumeRole getVolumeRole()
		{
			return m_VolumeRole;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 87, 108
		})]
		public virtual void setVolumeRole(int roleToSet)
		{
			// Adds a role to the existing set, so the ghost role given in the constructor stays
			// unless it is cleared.
			m_VolumeRole.addRole(roleToSet);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 102, 108
		})]
		public virtual void clearVolumeRole(int roleToClear)
		{
			m_VolumeRole.clearRole(roleToClear);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(232)]
        public virtual bool hasVolumeRole(int volumeRole)
        {
            return m_VolumeRole.hasRole(volumeRole);
        }
		
		public virtual bool isBasicVolume()
		{
			return false;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(262)]
        public virtual bool isBasicGhostVolume()
        {
            // Unlike isBasicVolume, which always returns false, this answers from whatever roles
            // are currently set.
            return m_VolumeRole.hasBasicRoles();
        }
		
		public virtual VolumePerms getPerms()
		{
			return m_VolumePerms;
		}
		
		public virtual devmgr.versioned.symbol.RAIDLevel getRaidLevel()
		{
			return m_RAIDLevel;
		}
		
		[Obsolete]
		public virtual VolumeGroupInfo getVolumeGroupInfo()
		{
			return m_VolumeGroupInfo;
		}
		
		public virtual bool isRoot()
		{
			return false;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(380)]
        public virtual AbstractVolRef getSymbolReference()
        {
            // Returns the base class's volume reference, not the m_Ref built in the constructor.
            return getVolumeRef();
        }

        public virtual void swizzleReferences(ObjectGraph objectGraph)
        {
        }
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(413)]
		public virtual int getVolumeType()
		{
			return m_VolumeType.getType();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 58, 108
		})]
		protected internal virtual void setVolumeType(int type)
		{
			m_VolumeType.setType(type);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 79, 135
		})]
		public virtual int compareTo(object otherObject)
		{
			com.zenmetix.apps.scom.VolumeInterface volumeInterface = (com.zenmetix.apps.scom.VolumeInterface)otherObject;
			// The argument must be a VolumeInterface. Any other type throws on the cast, and null
			// throws when its label is fetched. The order is whatever the two ComparableUserLabel
			// objects give.
			return m_ComparableUserLabel.compareTo(volumeInterface.getComparableUserLabel());
		}
		
		public virtual long getCapacity()
		{
			// Always -1, the same placeholder value the constructor uses for RAID level and group
			// sequence.
			return -1L;
		}
		
		[HideFromJava]
		int System.IComparable.CompareTo(object otherObject)
		{
			return compareTo(otherObject);
		}
		
		[HideFromJava]
		protected GhostVolumeInfo(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		private com.zenmetix.apps.scom.ManagementObjectReference m_Ref;
		
		private devmgr.versioned.symbol.RAIDLevel m_RAIDLevel;

		private com.zenmetix.apps.scom.VolumeGroupInfo m_VolumeGroupInfo;
		
		// Internal, so other code in the same assembly can change the type and role objects
		// without going through the setters.
		internal com.zenmetix.apps.scom.VolumeType m_VolumeType;
		
		internal com.zenmetix.apps.scom.VolumeRole m_VolumeRole;
		
		private devmgr.versioned.symbol.VolumePerms m_VolumePerms;
		
		private com.zenmetix.apps.scom.ComparableUserLabel m_ComparableUserLabel;
	}
}
