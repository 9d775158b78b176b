/*
 * Wraps a storage volume record with the links and derived state that the record itself does not
 * hold. The constructor copies the record, builds a reference from its ref token, decodes the user
 * label and tries to read that label as an integer. swizzleReferences then resolves the raw volume
 * group and controller refs against an ObjectGraph and keeps the resolved objects. Package callers
 * fill in the mapping count, repository flags, expansion status and snapshot list afterwards.
 * equals compares this derived state first and then the inherited record field by field; compareTo
 * orders volumes by their world wide name as hex text.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.zenmetix.apps.scom
{
	[Implements(new string[] { "com.zenmetix.apps.scom.ManagementObjectVersion", "java.lang.Comparable", "com.zenmetix.apps.scom.VolumeInterface" })]
	[Serializable]
	public sealed class VolumeInfo : devmgr.versioned.symbol.Volume, ManagementObjectVersion, VolumeInterface, IComparable
	{
		// Set by swizzleReferences from the volume group ref. It stays null until that call, or
		// when the ref is null or does not resolve.
		private VolumeGroupInfo m_VolumeGroupInfo;

		// Resolved only while still null, so a second swizzleReferences call keeps the first
		// controller it found.
		private ControllerInfo m_CurrentManagerInfo;

		private ControllerInfo m_PreferredManagerInfo;

		// Both repository flags are set only by their package setters and are never derived here
		// from the record.
		private bool m_IsFull;

		private bool m_IsWarningThresholdReached;

		// Set to true by setDVEStatus when a match is found. Nothing in this class sets it back to
		// false.
		private bool m_DVEInProgress;

		private long m_GrowingBy;

		// Rises by one on each incrementMappings call and is never lowered here, so it counts the
		// calls made since construction.
		private int m_NumMappings;

		// m_NumericValue holds a meaningful value only while this is true. It is recomputed from
		// the label in the constructor and in setLabel.
		private bool m_IsNumeric;

		private int m_NumericValue;

		// Stays null until the first addAssociatedSnapshot call, so getSnapshots can return null.
		private SnapshotVolumeInfo[] m_AssociatedSnapshots;

		internal VolumeType m_VolumeType;

		internal VolumeRole m_VolumeRole;

		private ManagementObjectReference m_Ref;

		private string m_UserAssignedLabel;

		private ComparableUserLabel m_ComparableUserLabel;

		// These five values match the reconstruction priority codes 0 to 4 that
		// getModificationPriorityString turns into text.
		public const int HIGHEST = 0;

		public const int SECOND_HIGHEST = 1;

		public const int MIDDLE = 2;

		public const int SECOND_LOWEST = 3;

		public const int LOWEST = 4;

		public ManagementObjectReference getReference()
		{
			return m_Ref;
		}

		public string getUserAssignedLabel()
		{
			return m_UserAssignedLabel;
		}

		[LineNumberTable(1001)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool hasVolumeRole(int volumeRole)
		{
			return m_VolumeRole.hasRole(volumeRole);
		}

		// Returns the same decoded label as getUserAssignedLabel.
		public string getDisplayLabel()
		{
			return m_UserAssignedLabel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			41,
			233,
			33,
			103,
			103,
			135,
			103,
			103,
			103,
			104,
			103,
			103,
			103,
			135,
			103,
			231,
			82,
			150,
			107,
			235,
			69,
			135,
			246,
			70,
			167,
			255,
			17,
			71,
			229,
			61,
			129,
			135
		})]
		public VolumeInfo(devmgr.versioned.symbol.Volume volume) : base(volume)
		{
			// The fields start at their defaults before the reference, role, type and label are
			// set below.
			m_VolumeGroupInfo = null;
			m_CurrentManagerInfo = null;
			m_PreferredManagerInfo = null;
			m_IsFull = false;
			m_IsWarningThresholdReached = false;
			m_DVEInProgress = false;
			m_GrowingBy = 0L;
			m_NumMappings = 0;
			m_IsNumeric = false;
			m_NumericValue = 0;
			m_AssociatedSnapshots = null;
			m_VolumeType = null;
			m_VolumeRole = null;
			// The reference is built from the volume's own ref token. It identifies this volume in
			// trace output and in setDVEStatus matching.
			m_Ref = new ManagementObjectReference(volume.getVolumeRef().getRefToken());
			m_VolumeRole = new VolumeRole();
			m_VolumeType = new VolumeType();
			// Starts every wrapper at type 0. Callers that know the real type change it later
			// through setVolumeType.
			setVolumeType(0);
			m_UserAssignedLabel = devmgr.versioned.symbol.UnicodeTranslator.getString(base.getLabel().getValue());
			// The flag is optimistic and is cleared only if the parse throws. A label of "12"
			// gives m_NumericValue 12, while a label "Vol1" throws NumberFormatException, so
			// m_IsNumeric becomes false and m_NumericValue stays 0.
			m_IsNumeric = true;
			try
			{
				m_NumericValue = new java.lang.Integer(m_UserAssignedLabel).intValue();
			}
			catch (java.lang.NumberFormatException)
			{
				m_IsNumeric = false;
			}
		}

		[LineNumberTable(new byte[]
		{
			162,
			169,
			110
		})]
		internal void incrementMappings()
		{
			// Not synchronized, so callers updating the same volume from several threads must
			// coordinate.
			m_NumMappings++;
		}

		[LineNumberTable(new byte[]
		{
			161,
			112,
			145,
			171,
			225,
			69,
			114,
			139,
			108,
			246,
			71,
			139,
			255,
			43,
			72,
			139,
			145,
			235,
			70,
			146,
			139,
			108,
			246,
			72,
			139,
			255,
			43,
			74,
			139,
			113,
			235,
			70,
			146,
			139,
			108,
			246,
			72,
			139,
			255,
			43,
			73
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void swizzleReferences(ObjectGraph objectGraph)
		{
			// The volume group is resolved first. A null group ref returns at once, so in that
			// case the current and preferred manager refs are not resolved at all.
			ManagementObjectReference volumeGroupReference = new ManagementObjectReference(base.getVolumeGroupRef().getRefToken());
			if (volumeGroupReference.isNull())
			{
				return;
			}
			// The cast assumes the graph maps this ref to a VolumeGroupInfo. A null result means
			// the ref is dangling and only leads to a trace message.
			m_VolumeGroupInfo = (VolumeGroupInfo)objectGraph.resolveReference(volumeGroupReference);
			if (m_VolumeGroupInfo != null)
			{
				// The resolved group is swizzled too, and its ref then replaces the raw one in the
				// inherited record, so both sides hold the same ref.
				m_VolumeGroupInfo.swizzleReferences(objectGraph);
				base.setVolumeGroupRef(m_VolumeGroupInfo.getVolumeGroupRef());
			}
			else if (devmgr.trace.Trace.isTracing(0))
			{
				devmgr.trace.Trace.println(79, new java.lang.StringBuilder().append("**** VolumeInfo: ref ").append(devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad volumeGroupRef ").append(devmgr.trace.Trace.bytesToString(volumeGroupReference.getRawRef())).toString());
			}
			// The null guard makes repeated calls cheap and keeps the first resolved controller.
			if (m_CurrentManagerInfo == null)
			{
				ManagementObjectReference currentManagerReference = new ManagementObjectReference(base.getCurrentManager().getRefToken());
				if (!currentManagerReference.isNull())
				{
					m_CurrentManagerInfo = (ControllerInfo)objectGraph.resolveReference(currentManagerReference);
					if (m_CurrentManagerInfo != null)
					{
						m_CurrentManagerInfo.swizzleReferences(objectGraph);
						base.setCurrentManager(m_CurrentManagerInfo.getControllerRef());
					}
					else if (devmgr.trace.Trace.isTracing(0))
					{
						devmgr.trace.Trace.println(79, new java.lang.StringBuilder().append("**** VolumeInfo: ref ").append(devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad currentManagerRef ").append(devmgr.trace.Trace.bytesToString(currentManagerReference.getRawRef())).toString());
					}
				}
			}
			if (m_PreferredManagerInfo == null)
			{
				// Follows the same resolve, swizzle and write-back steps as the current manager
				// above, using the preferred manager ref.
				ManagementObjectReference preferredManagerReference = new ManagementObjectReference(base.getPreferredManager().getRefToken());
				if (!preferredManagerReference.isNull())
				{
					m_PreferredManagerInfo = (ControllerInfo)objectGraph.resolveReference(preferredManagerReference);
					if (m_PreferredManagerInfo != null)
					{
						m_PreferredManagerInfo.swizzleReferences(objectGraph);
						base.setPreferredManager(m_PreferredManagerInfo.getControllerRef());
					}
					else if (devmgr.trace.Trace.isTracing(0))
					{
						devmgr.trace.Trace.println(79, new java.lang.StringBuilder().append("**** VolumeInfo: ref ").append(devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad preferredManagerRef ").append(devmgr.trace.Trace.bytesToString(preferredManagerReference.getRawRef())).toString());
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			77,
			108
		})]
		public void setVolumeRole(int roleToSet)
		{
			// Roles add up. Setting one does not clear the others, and clearVolumeRole or the flag
			// setters remove them.
			m_VolumeRole.addRole(roleToSet);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			122,
			103,
			113
		})]
		public override void setLabel(devmgr.versioned.symbol.UserAssignedLabel ual)
		{
			base.setLabel(ual);
			// The decoded label copy and its numeric parse have to be refreshed here, as in the
			// constructor. Otherwise the display label and the numeric fields would go stale.
			m_UserAssignedLabel = devmgr.versioned.symbol.UnicodeTranslator.getString(ual.getValue());
			// Resetting to true here matters because an earlier label may have left it false. If
			// the new label fails to parse, m_NumericValue keeps the number from the previous
			// label while the flag says it is not numeric.
			m_IsNumeric = true;
			try
			{
				m_NumericValue = new java.lang.Integer(m_UserAssignedLabel).intValue();
			}
			catch (java.lang.NumberFormatException)
			{
				m_IsNumeric = false;
			}
		}

		internal void setRepositoryFullFlag(bool full)
		{
			m_IsFull = full;
		}

		internal void setRepositoryWarningThresholdFlag(bool thresholdReached)
		{
			m_IsWarningThresholdReached = thresholdReached;
		}

		public ControllerInfo getPreferredManagerInfo()
		{
			return m_PreferredManagerInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162,
			185,
			136,
			138,
			152,
			103,
			238,
			59,
			230,
			73
		})]
		internal void setDVEStatus(devmgr.versioned.symbol.DVEVolume[] dveVolumes)
		{
			// An empty array leaves the DVE fields unchanged. The loop below does the same when no
			// entry matches this volume.
			if (0 != dveVolumes.Length)
			{
				for (int i = 0; i < dveVolumes.Length; i++)
				{
					// Every entry is checked. If several entries name this volume, the last match
					// decides m_GrowingBy.
					if (getReference().equals(dveVolumes[i].getVolume()))
					{
						m_DVEInProgress = true;
						m_GrowingBy = dveVolumes[i].getAmountOfIncrease();
					}
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			163,
			205,
			139,
			104,
			103,
			110,
			143,
			206,
			108,
			137
		})]
		protected internal void addAssociatedSnapshot(SnapshotVolumeInfo snapshot)
		{
			// Each add builds a new array one element longer and copies the old one into it. With
			// 2 snapshots, a third add builds a length-3 array, copies indexes 0 and 1, and puts
			// the new snapshot at index 2. Duplicates are not checked.
			if (m_AssociatedSnapshots != null)
			{
				int length = m_AssociatedSnapshots.Length;
				SnapshotVolumeInfo[] oldSnapshots = m_AssociatedSnapshots;
				m_AssociatedSnapshots = new SnapshotVolumeInfo[length + 1];
				ByteCodeHelper.arraycopy(oldSnapshots, 0, m_AssociatedSnapshots, 0, length);
				m_AssociatedSnapshots[length] = snapshot;
				return;
			}
			m_AssociatedSnapshots = new SnapshotVolumeInfo[1];
			m_AssociatedSnapshots[0] = snapshot;
		}

		public VolumeGroupInfo getVolumeGroupInfo()
		{
			return m_VolumeGroupInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161,
			239,
			145,
			162,
			135,
			162,
			199,
			150,
			191,
			1,
			226,
			69,
			150,
			191,
			1,
			226,
			69,
			150,
			191,
			1,
			226,
			72,
			255,
			103,
			73,
			226,
			71,
			191,
			3,
			147,
			226,
			73,
			255,
			64,
			70,
			194,
			108,
			108,
			137,
			162,
			138,
			139,
			226,
			60,
			230,
			76,
			255,
			64,
			70,
			194,
			104,
			104,
			255,
			160,
			105,
			76,
			194,
			104,
			104,
			223,
			7,
			194,
			104,
			104,
			137,
			194,
			155,
			194,
			104,
			104,
			255,
			160,
			95,
			75,
			162
		})]
		public override bool equals(object @object)
		{
			// The type test comes before the identity check, so an object that is not a VolumeInfo
			// is rejected even before the identity comparison.
			if (@object == null || !JALUtil.isVolumeInfo(@object))
			{
				return false;
			}
			if (this == @object)
			{
				return true;
			}
			VolumeInfo volumeInfo = (VolumeInfo)@object;
			// Related objects are compared only when both sides have resolved them. If either side
			// is still unswizzled, that check is skipped rather than failed.
			if (m_VolumeGroupInfo != null && volumeInfo.m_VolumeGroupInfo != null && !m_VolumeGroupInfo.getReference().equals(volumeInfo.m_VolumeGroupInfo.getReference()))
			{
				return false;
			}
			if (m_CurrentManagerInfo != null && volumeInfo.m_CurrentManagerInfo != null && !m_CurrentManagerInfo.getReference().equals(volumeInfo.m_CurrentManagerInfo.getReference()))
			{
				return false;
			}
			if (m_PreferredManagerInfo != null && volumeInfo.m_PreferredManagerInfo != null && !m_PreferredManagerInfo.getReference().equals(volumeInfo.m_PreferredManagerInfo.getReference()))
			{
				return false;
			}
			// The derived state is compared before any field of the inherited record.
			if (m_VolumeType.getType() != volumeInfo.m_VolumeType.getType() || !m_VolumeRole.areRolesEqual(volumeInfo.m_VolumeRole) || m_IsFull != volumeInfo.m_IsFull || m_IsWarningThresholdReached != volumeInfo.m_IsWarningThresholdReached || m_DVEInProgress != volumeInfo.m_DVEInProgress || m_GrowingBy != volumeInfo.m_GrowingBy || m_NumMappings != volumeInfo.m_NumMappings)
			{
				return false;
			}
			// Snapshot counts matter only when both volumes carry role 5. If that role is set but
			// no snapshot was ever added, the snapshot array is still null and counts as none.
			if (m_VolumeRole.hasRole(VolumeRole.VOLROLE_SNAP_BASE_VOLUME) && volumeInfo.m_VolumeRole.hasRole(VolumeRole.VOLROLE_SNAP_BASE_VOLUME) && (m_AssociatedSnapshots == null ? 0 : m_AssociatedSnapshots.Length) != (volumeInfo.m_AssociatedSnapshots == null ? 0 : volumeInfo.m_AssociatedSnapshots.Length))
			{
				return false;
			}
			if (base.getOffline() != volumeInfo.getOffline() || base.getExtremeProtection() != volumeInfo.getExtremeProtection() || base.getVolumeHandle() != volumeInfo.getVolumeHandle() || base.getRaidLevel().getValue() != volumeInfo.getRaidLevel().getValue() || base.getSectorOffset() != volumeInfo.getSectorOffset())
			{
				return false;
			}
			byte[] label = base.getLabel().getValue();
			byte[] otherLabel = volumeInfo.getLabel().getValue();
			// Labels are compared as raw bytes, not as decoded strings. Equal length comes first,
			// then each byte in order.
			if (label.Length != otherLabel.Length)
			{
				return false;
			}
			for (int i = 0; i < label.Length; i++)
			{
				if ((sbyte)label[i] != (sbyte)otherLabel[i])
				{
					return false;
				}
			}
			if (base.getBlkSize() != volumeInfo.getBlkSize() || base.getCapacity() != volumeInfo.getCapacity() || base.getReconPriority() != volumeInfo.getReconPriority() || base.getSegmentSize() != volumeInfo.getSegmentSize() || base.getAction().getValue() != volumeInfo.getAction().getValue())
			{
				return false;
			}
			// The cache and media scan settings are compared field by field, so two volumes that
			// differ in any single flag are unequal.
			devmgr.versioned.symbol.VolumeCache cache = base.getCache();
			devmgr.versioned.symbol.VolumeCache cache2 = volumeInfo.getCache();
			if (cache.getCwob() != cache2.getCwob() || cache.getEnterpriseCacheDump() != cache2.getEnterpriseCacheDump() || cache.getMirrorActive() != cache2.getMirrorActive() || cache.getMirrorEnable() != cache2.getMirrorEnable() || cache.getReadCacheActive() != cache2.getReadCacheActive() || cache.getReadCacheEnable() != cache2.getReadCacheEnable() || cache.getWriteCacheActive() != cache2.getWriteCacheActive() || cache.getWriteCacheEnable() != cache2.getWriteCacheEnable() || cache.getCacheFlushModifier().getValue() != cache2.getCacheFlushModifier().getValue() || cache.getReadAheadMultiplier() != cache2.getReadAheadMultiplier())
			{
				return false;
			}
			devmgr.versioned.symbol.VolumeMediaScanParams mediaScan = base.getMediaScan();
			devmgr.versioned.symbol.VolumeMediaScanParams mediaScan2 = volumeInfo.getMediaScan();
			if (mediaScan.getEnable() != mediaScan2.getEnable() || mediaScan.getParityValidationEnable() != mediaScan2.getParityValidationEnable())
			{
				return false;
			}
			// The booleans are turned into 0 or 1 before comparing, which gives the same result as
			// comparing them directly.
			int preReadCheck = base.getPreReadRedundancyCheckEnabled() ? 1 : 0;
			int otherPreReadCheck = volumeInfo.getPreReadRedundancyCheckEnabled() ? 1 : 0;
			if (preReadCheck != otherPreReadCheck)
			{
				return false;
			}
			if (base.getStatus().getValue() != volumeInfo.getStatus().getValue())
			{
				return false;
			}
			devmgr.versioned.symbol.VolumePerms perms = base.getPerms();
			devmgr.versioned.symbol.VolumePerms perms2 = volumeInfo.getPerms();
			// The permission flags are the last step. The result is true only when all ten match.
			return perms.getMapToLUN() == perms2.getMapToLUN() && perms.getSnapShot() == perms2.getSnapShot() && perms.getFormat() == perms2.getFormat() && perms.getReconfigure() == perms2.getReconfigure() && perms.getMirrorPrimary() == perms2.getMirrorPrimary() && perms.getMirrorSecondary() == perms2.getMirrorSecondary() && perms.getCopySource() == perms2.getCopySource() && perms.getCopyTarget() == perms2.getCopyTarget() && perms.getReadable() == perms2.getReadable() && perms.getWritable() == perms2.getWritable();
		}

		[LineNumberTable(new byte[]
		{
			163,
			62,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void setVolumeType(int volumeType)
		{
			m_VolumeType.setType(volumeType);
		}

		public ComparableUserLabel getComparableUserLabel()
		{
			return m_ComparableUserLabel;
		}

		[LineNumberTable(186)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getWorldWideNameString()
		{
			// The colon-separated form is built by the library converter, unlike the method below,
			// which formats each byte itself.
			return devmgr.versioned.symbol.Convert.toHexWithColonSeparator(base.getWorldWideName());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			86,
			135,
			144,
			138,
			169,
			140,
			172,
			237,
			54,
			230,
			77
		})]
		public string getWorldWideNameStringWithoutColons()
		{
			byte[] worldWideName = base.getWorldWideName();
			java.lang.StringBuffer stringBuffer = new java.lang.StringBuffer("");
			for (int i = 0; i < worldWideName.Length; i++)
			{
				// C# bytes are unsigned, so each value is 0 to 255 and gives one or two hex
				// digits. Byte 0x0A gives "a", which is padded to "0A"; byte 255 gives "ff", which
				// becomes "FF". Each byte therefore always adds exactly two uppercase characters.
				string text = java.lang.Integer.toHexString((int)worldWideName[i]);
				if (text.Length < 2)
				{
					stringBuffer.append("0");
				}
				stringBuffer.append(text.ToUpper());
			}
			return stringBuffer.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(233)]
		public override string ToString()
		{
			// Only the reference and the volume handle are shown, so this text does not tell apart
			// two volumes that equals finds different.
			return new java.lang.StringBuilder().append("VolumeInfo | ").append(m_Ref).append(" | volume=").append(base.getVolumeHandle()).toString();
		}

		public ControllerInfo getCurrentManagerInfo()
		{
			return m_CurrentManagerInfo;
		}

		public bool isRoot()
		{
			return false;
		}

		[LineNumberTable(332)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool isRepository()
		{
			// A repository volume that also carries the ghost role does not count as a repository
			// here.
			return m_VolumeRole.hasRole(VolumeRole.VOLROLE_SNAP_REPOSITORY_VOLUME) && !m_VolumeRole.hasRole(VolumeRole.VOLROLE_GHOST_VOLUME);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(349)]
		public bool isBasicVolume()
		{
			// Which roles count as basic is decided by VolumeRole.hasBasicRoles.
			return m_VolumeRole.hasBasicRoles() && !m_VolumeRole.hasRole(VolumeRole.VOLROLE_GHOST_VOLUME);
		}

		public bool isBasicGhostVolume()
		{
			return false;
		}

		public bool isFull()
		{
			return m_IsFull;
		}

		public bool isWarningThresholdReached()
		{
			return m_IsWarningThresholdReached;
		}

		public int getNumMappings()
		{
			return m_NumMappings;
		}

		[LineNumberTable(459)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public devmgr.versioned.symbol.AbstractVolRef getSymbolReference()
		{
			return base.getVolumeRef();
		}

		public bool isDVEInProgress()
		{
			return m_DVEInProgress;
		}

		public long getGrowingBy()
		{
			return m_GrowingBy;
		}

		[LineNumberTable(870)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool isBaseVolume()
		{
			return m_VolumeRole.hasRole(VolumeRole.VOLROLE_SNAP_BASE_VOLUME);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			158,
			177,
			99,
			134,
			209,
			140
		})]
		internal void setBaseVolumeFlag(bool isBase)
		{
			// Both branches change only the base volume role and leave the other roles alone.
			if (isBase)
			{
				m_VolumeRole.addRole(VolumeRole.VOLROLE_SNAP_BASE_VOLUME);
				return;
			}
			m_VolumeRole.clearRole(VolumeRole.VOLROLE_SNAP_BASE_VOLUME);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			158,
			172,
			163,
			134,
			209,
			140
		})]
		internal void setRepositoryFlag(bool isRepository)
		{
			// The repository role decides isRepository, together with the ghost role.
			if (isRepository)
			{
				m_VolumeRole.addRole(VolumeRole.VOLROLE_SNAP_REPOSITORY_VOLUME);
				return;
			}
			m_VolumeRole.clearRole(VolumeRole.VOLROLE_SNAP_REPOSITORY_VOLUME);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(929)]
		public int getVolumeType()
		{
			return m_VolumeType.getType();
		}

		public VolumeRole getVolumeRole()
		{
			return m_VolumeRole;
		}

		[LineNumberTable(new byte[]
		{
			163,
			103,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void clearVolumeRole(int roleToClear)
		{
			m_VolumeRole.clearRole(roleToClear);
		}

		public bool isNumeric()
		{
			return m_IsNumeric;
		}

		public int getNumericValue()
		{
			return m_NumericValue;
		}

		public SnapshotVolumeInfo[] getSnapshots()
		{
			// The live array is returned, not a copy, so changes made by the caller are seen by
			// this object. The result is null before any snapshot is added.
			return m_AssociatedSnapshots;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163,
			244,
			139,
			166,
			191,
			8,
			166,
			166,
			166,
			166
		})]
		public string getStatusString()
		{
			// The offline state takes precedence, so an offline volume reports "Offline" whatever
			// its status value.
			if (base.getOffline())
			{
				return "Offline";
			}
			// Status values 1 to 4 have fixed labels, and any other value falls through to "Not
			// Available".
			switch (base.getStatus().getValue())
			{
			case 1:
				return "Optimal ";
			case 2:
				return "Degraded ";
			case 3:
				return "Failed ";
			case 4:
				return "Impaired";
			}
			return "Not Available";
		}

		[LineNumberTable(new byte[]
		{
			164,
			20,
			191,
			5,
			166,
			166,
			166,
			166,
			166
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getModificationPriorityString()
		{
			// The codes match the HIGHEST to LOWEST constants above, and any other code goes to
			// the default branch.
			switch (base.getReconPriority())
			{
			case 0:
				return "Highest";
			case 1:
				return "High";
			case 2:
				return "Medium";
			case 3:
				return "Low";
			case 4:
				return "Lowest";
			default:
				return java.lang.String.newhelper();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			164,
			48,
			139,
			103,
			113,
			130,
			194
		})]
		public int compareTo(object o)
		{
			// Two VolumeInfo objects compare by the uppercase hex world wide name text built by
			// getWorldWideNameStringWithoutColons.
			if (o is VolumeInfo)
			{
				VolumeInfo volumeInfo = (VolumeInfo)o;
				// The world wide names are compared by content, as hex text: equal names give 0,
				// and two different names order the same way whichever side is asked.
				return java.lang.String.instancehelper_compareTo(getWorldWideNameStringWithoutColons(), volumeInfo.getWorldWideNameStringWithoutColons());
			}
			// Any object that is not a VolumeInfo, null included, makes this volume sort after it.
			return 1;
		}

		[IKVM.Attributes.HideFromJava]
		int System.IComparable.CompareTo(object obj)
		{
			// The .NET IComparable entry point forwards to compareTo, so both give the same order.
			return this.compareTo(obj);
		}

		[IKVM.Attributes.HideFromJava]
		devmgr.versioned.symbol.VolumePerms VolumeInterface.getPerms()
		{
			// These explicit VolumeInterface members forward to the getters that the inherited
			// record provides.
			return this.getPerms();
		}

		[IKVM.Attributes.HideFromJava]
		long VolumeInterface.getCapacity()
		{
			return this.getCapacity();
		}

		[IKVM.Attributes.HideFromJava]
		devmgr.versioned.symbol.RAIDLevel VolumeInterface.getRaidLevel()
		{
			return this.getRaidLevel();
		}

		// The serialization constructor passes everything to the base record and does no label or
		// reference setup of its own.
		[IKVM.Attributes.HideFromJava]
		protected VolumeInfo(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
