using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Wraps a volume group. Groups are ordered by their sequence number, so a group with the
	/// sequence number -1 (the placeholder group that access and snapshot volumes hold) sorts
	/// before every real group.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "java.lang.Comparable"})]
	[Serializable()]
	public class VolumeGroupInfo : devmgr.versioned.symbol.VolumeGroup, ManagementObjectVersion, java.lang.Comparable
	{
		private ManagementObjectReference m_Reference;
		
		public VolumeGroupInfo(devmgr.versioned.symbol.VolumeGroup volumeGroup) : base(volumeGroup)
		{
		}
		
		/// <summary>
		/// Built on first use, because a placeholder group carries no reference of its own.
		/// </summary>
		public virtual ManagementObjectReference getReference()
		{
			if (m_Reference == null)
			{
				m_Reference = new ManagementObjectReference(getVolumeGroupRef().getRefToken());
			}
			return m_Reference;
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
		}
		
		public virtual string getUserAssignedLabel()
		{
			return devmgr.versioned.symbol.UnicodeTranslator.getString(getLabel().getValue());
		}
		
		public virtual string getVolumeGroupStateString(int state)
		{
			switch (state)
			{
				case 1:  
					return Resource.VG_STATE_OPTIMAL;
				
				case 2:  
					return Resource.VG_STATE_DEGRADED;
				
				case 3:  
					return Resource.VG_STATE_FAILED;
				
				case 4:  
					return Resource.VG_STATE_MISSING;
				
				case 5:  
					return Resource.VG_STATE_CONTINGENT;
				
				case 6:  
					return Resource.VG_STATE_EXPORTED;
				
				case 7:  
					return Resource.VG_STATE_FORCED;
				
				default:  
					return Resource.VG_STATE_UNKNOWN;
				
			}
		}
		
		/// <summary>
		/// The state text of this group's own state; the array is not consulted.
		/// </summary>
		public virtual string getVolumeGroupStateString(StorageArrayInfo storageArrayInfo)
		{
			return getVolumeGroupStateString(getState().getValue());
		}
		
		public virtual int compareTo(VolumeGroupInfo otherVolumeGroup)
		{
			return getSequenceNum() - otherVolumeGroup.getSequenceNum();
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic)]
		public virtual int compareTo(object x0)
		{
			return this.compareTo((VolumeGroupInfo) x0);
		}
		[global::IKVM.Attributes.HideFromJava]
		int global::System.IComparable.CompareTo(object b)
		{
			return this.compareTo(b);
		}
	}
}
