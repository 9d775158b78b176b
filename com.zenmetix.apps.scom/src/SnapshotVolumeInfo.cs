/*
 * Wraps a snapshot volume record with the state the volume views need: reference tokens for the
 * snapshot, its base volume, its repository volume and its current controller, plus a role set, a
 * comparable label and a numeric reading of the user label. swizzleReferences resolves those
 * tokens through the ObjectGraph. It also marks the base and repository volumes with their
 * snapshot roles and copies the repository full and warning flags onto a basic repository volume.
 * The string getters turn status, policy, threshold, owner and time fields into display text; the
 * owner and base-name getters rely on references that swizzleReferences has already resolved.
 */
using System;
using devmgr.versioned.symbol;
using java.lang;
using java.text;
using java.util;

namespace com.zenmetix.apps.scom
{
	[Serializable()]
	public class SnapshotVolumeInfo : SnapshotVolume, ManagementObjectVersion, VolumeInterface, System.IComparable
	{
		/// <summary>
		/// Resolved base volume, held as object and cast to VolumeInterface or
		/// ManagementObjectVersion where used; null until swizzleReferences resolves it.
		/// </summary>
		private object m_BaseVolumeInfo;
		private object m_RepositoryVolumeInfo;
		/// <summary>
		/// Starts at 0 and rises by one per incrementMappings call; nothing here lowers it.
		/// </summary>
		private int m_NumMappings;
		private ControllerInfo m_CurrentManagerInfo;
		/// <summary>
		/// Set by the constructor when the whole user label parses as an int; the parsed value is
		/// kept in m_NumericValue.
		/// </summary>
		private bool m_IsNumeric;
		private int m_NumericValue;
		private VolumeType m_VolumeType;
		private VolumeRole m_VolumeRole;
		private RAIDLevel m_RAIDLevel;
		private VolumeGroupInfo m_VolumeGroupInfo;
		
		private ComparableUserLabel m_ComparableUserLabel;
		private ManagementObjectReference m_Ref;
		private ManagementObjectReference m_BaseVolumeRef;
		private ManagementObjectReference m_RepositoryVolumeRef;
		private ManagementObjectReference m_CurrentManagerRef;
		private string m_UserAssignedLabel;

		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		public virtual object getBaseVolumeInfo()
		{
			return m_BaseVolumeInfo;
		}
		public virtual string getUserAssignedLabel()
		{
			return m_UserAssignedLabel;
		}
		internal virtual void incrementMappings()
		{
			m_NumMappings++;
		}
		/// <summary>
		/// m_BaseVolumeInfo acts as the guard: once the base volume resolves, later calls return at
		/// once. If either the base or the repository token is null, nothing is resolved, not even
		/// the current controller. Each resolved volume is swizzled itself before its role is set.
		/// </summary>
		public virtual void swizzleReferences(ObjectGraph objectGraph)
		{
			if (m_BaseVolumeInfo != null)
				return ;
			if (m_BaseVolumeRef.isNull() || m_RepositoryVolumeRef.isNull())
				return ;
			
			m_BaseVolumeInfo = objectGraph.resolveReference(m_BaseVolumeRef);
			
			if (m_BaseVolumeInfo != null)
			{
				((ManagementObjectVersion) m_BaseVolumeInfo).swizzleReferences(objectGraph);
				
				// Only basic or basic ghost volumes receive the snapshot-base role.
				if (((VolumeInterface) m_BaseVolumeInfo).isBasicGhostVolume() || ((VolumeInterface) m_BaseVolumeInfo).isBasicVolume())
				{
					((VolumeInterface) m_BaseVolumeInfo).setVolumeRole(VolumeRole.VOLROLE_SNAP_BASE_VOLUME);
				}
			}
			else if (devmgr.trace.Trace.isTracing(79))
			{
				devmgr.trace.Trace.println(79, "**** SnapshotVolumeInfo: ref " + devmgr.trace.Trace.bytesToString(m_Ref.getRawRef()) + " contains bad baseVolumeRef " + devmgr.trace.Trace.bytesToString(m_BaseVolumeRef.getRawRef()));
			}
			
			m_RepositoryVolumeInfo = objectGraph.resolveReference(m_RepositoryVolumeRef);
			
			if (m_RepositoryVolumeInfo != null)
			{
				((ManagementObjectVersion) m_RepositoryVolumeInfo).swizzleReferences(objectGraph);
				
				// The flag copy casts to VolumeInfo, so it is limited to basic volumes, while the
				// role below is also given to basic ghost volumes.
				if (((VolumeInterface) m_RepositoryVolumeInfo).isBasicVolume())
				{
					((VolumeInfo) m_RepositoryVolumeInfo).setRepositoryFullFlag(getRepositoryFull());
					((VolumeInfo) m_RepositoryVolumeInfo).setRepositoryWarningThresholdFlag(getOverWarnThreshold());
				}
				
				if (((VolumeInterface) m_RepositoryVolumeInfo).isBasicVolume() || ((VolumeInterface) m_RepositoryVolumeInfo).isBasicGhostVolume())
				{
					((VolumeInterface) m_RepositoryVolumeInfo).setVolumeRole(VolumeRole.VOLROLE_SNAP_REPOSITORY_VOLUME);
				}
			}
			else if (devmgr.trace.Trace.isTracing(79))
			{
				devmgr.trace.Trace.println(79, "**** SnapshotVolumeInfo: ref " + devmgr.trace.Trace.bytesToString(m_Ref.getRawRef()) + " contains bad repositoryVolumeRef " + devmgr.trace.Trace.bytesToString(m_RepositoryVolumeRef.getRawRef()));
			}
			
			// Resolved at most once and only for a non-null token; a bad token is traced and
			// leaves the field null for a retry.
			if (m_CurrentManagerInfo == null && !m_CurrentManagerRef.isNull())
			{
				m_CurrentManagerInfo = (ControllerInfo) objectGraph.resolveReference(m_CurrentManagerRef);
				
				if (m_CurrentManagerInfo != null)
				{
					m_CurrentManagerInfo.swizzleReferences(objectGraph);
				}
				else if (devmgr.trace.Trace.isTracing(79))
				{
					devmgr.trace.Trace.println(79, "**** SnapshotVolumeInfo: ref " + devmgr.trace.Trace.bytesToString(m_Ref.getRawRef()) + " contains bad currentManagerRef " + devmgr.trace.Trace.bytesToString(m_CurrentManagerRef.getRawRef()));
				}
			}
		}
		public virtual ControllerInfo getCurrentManagerInfo()
		{
			return m_CurrentManagerInfo;
		}

		public SnapshotVolumeInfo(SnapshotVolume snapshotVolume):base(snapshotVolume)
		{
			m_BaseVolumeInfo = null;
			m_RepositoryVolumeInfo = null;
			m_NumMappings = 0;
			m_CurrentManagerInfo = null;
			m_IsNumeric = false;
			m_NumericValue = 0;
			m_VolumeType = null;
			m_VolumeRole = null;
			m_RAIDLevel = null;
			m_VolumeGroupInfo = null;
			m_ComparableUserLabel = null;
			
			VolumeGroup volGroup = new VolumeGroup();
			m_Ref = new ManagementObjectReference(snapshotVolume.getSnapshotRef().getRefToken());
			m_BaseVolumeRef = new ManagementObjectReference(snapshotVolume.getBaseVolume().getRefToken());
			m_RepositoryVolumeRef = new ManagementObjectReference(snapshotVolume.getRepositoryVolume().getRefToken());
			m_CurrentManagerRef = new ManagementObjectReference(snapshotVolume.getCurrentManager().getRefToken());
			m_VolumeType = new VolumeType();
			m_VolumeType.setType(1);
			m_VolumeRole = new VolumeRole();
			m_RAIDLevel = new RAIDLevel(- 1);
			volGroup.setSequenceNum(- 1);
			m_VolumeGroupInfo = new VolumeGroupInfo(volGroup);
			m_UserAssignedLabel = UnicodeTranslator.getString(getLabel().getValue());
			m_ComparableUserLabel = new ComparableUserLabel(this);
			
			// Assume numeric and let a parse failure clear it: the label "12" leaves true and 12,
			// while "Snap1" throws NumberFormatException and leaves false and 0.
			m_IsNumeric = true;
			try
			{
				m_NumericValue = Integer.parseInt(m_UserAssignedLabel);
			}
			catch (NumberFormatException)
			{
				m_IsNumeric = false;
			}
		}
		public virtual ComparableUserLabel getComparableUserLabel()
		{
			return m_ComparableUserLabel;
		}
		public virtual string getDisplayLabel()
		{
			return m_UserAssignedLabel;
		}
		public virtual string getWorldWideNameString()
		{
			return devmgr.versioned.symbol.Convert.toHexWithColonSeparator(getWorldWideName());
		}
		/// <summary>
		/// Each byte becomes two upper-case hex digits with no separator: 0x0A gives "a" from
		/// toHexString, padded to "0A", so bytes 0x0A 0xFF give "0AFF".
		/// </summary>
		public virtual string getWorldWideNameStringWithoutColons()
		{
			byte[] wwn = getWorldWideName();
			StringBuffer s = new StringBuffer("");
			
			for (int i = 0; i < wwn.Length; i++)
			{
				string val = Integer.toHexString(wwn[i]);
				
				if (val.Length < 2)
				{
					s.append("0");
				}
				s.append(val.ToUpper());
			}
			return s.toString();
		}
		public override System.String toString()
		{
            return "SnapshotVolumeInfo | " + m_Ref + " | Snapshot Volume = " + getUserAssignedLabel();
		}
		public virtual object getRepositoryVolumeInfo()
		{
			return m_RepositoryVolumeInfo;
		}
		public virtual bool isRoot()
		{
			return false;
		}
		public virtual int getNumMappings()
		{
			return m_NumMappings;
		}
		public virtual int getVolumeType()
		{
			return m_VolumeType.getType();
		}
		public virtual VolumeRole getVolumeRole()
		{
			return m_VolumeRole;
		}
		public virtual void setVolumeRole(int roleToSet)
		{
			m_VolumeRole.addRole(roleToSet);
		}
		public virtual void clearVolumeRole(int roleToClear)
		{
			m_VolumeRole.clearRole(roleToClear);
		}
		public virtual bool hasVolumeRole(int volumeRole)
		{
			return m_VolumeRole.hasRole(volumeRole);
		}
		public virtual bool isBasicVolume()
		{
			return false;
		}
		public virtual bool isBasicGhostVolume()
		{
			return false;
		}
		public virtual RAIDLevel getRaidLevel()
		{
			return m_RAIDLevel;
		}
		[System.Obsolete()]
		public virtual VolumeGroupInfo getVolumeGroupInfo()
		{
			return m_VolumeGroupInfo;
		}
		public virtual AbstractVolRef getSymbolReference()
		{
			return getSnapshotRef();
		}
		public virtual bool isNumeric()
		{
			return m_IsNumeric;
		}
		public virtual int getNumericValue()
		{
			return m_NumericValue;
		}
		/// <summary>
		/// Accepts any VolumeInterface, so snapshots sort among other volume kinds by comparable
		/// label.
		/// </summary>
		public virtual int compareTo(object otherObject)
		{
			VolumeInterface other = (VolumeInterface) otherObject;
			return m_ComparableUserLabel.compareTo(other.getComparableUserLabel());
		}
		
		/// <summary>
		/// Policy values 2 and 1 map to their texts; any other value gives "Not Available".
		/// </summary>
		public virtual string getRepositoryFullPolicyString()
		{
			int fullPolicyValue = getRepFullPolicy().getValue();
			switch (fullPolicyValue)
			{
				
				case 2: //Fail Snapshot
                    return "Fail flashcopy logical drive";
					 
				
				case 1: 
                    return "Fail writes to base logical drive";
					 
				
				default:
					return "Not Available";
				
			}
		}
		/// <summary>
		/// The threshold is passed as an already converted string, so 80 becomes "80% full".
		/// </summary>
		public virtual string getWarningThresholdString()
		{
			object[] arguments = new object[]{System.Convert.ToString(getFullWarnThreshold())};
			return MessageFormat.format("{0}% full", arguments);
		}
		/// <summary>
		/// Needs the base volume resolved by swizzleReferences; before that the cast yields null
		/// and the call throws NullReferenceException.
		/// </summary>
		public virtual string getBaseVolumeName()
		{
			VolumeInterface baseVolume = (VolumeInterface) getBaseVolumeInfo();
			return baseVolume.getDisplayLabel();
		}
		/// <summary>
		/// Values 1 to 4 map to fixed texts; anything else gives "Not Available".
		/// </summary>
		public virtual string getStatusString()
		{
			int statusValue = getStatus().getValue();

			switch(statusValue)
			{
					
				case 3: 
                    return "Disabled - Feature Key Required";
					 
				
				case 2: 
					return "Failed ";
				
				case 4: 
					return "Offline";
				
				case 1: 
					return "Optimal ";
				
				default: 
					return "Not Available";
				}
		}
		/// <summary>
		/// A base volume with the ghost role returns "Not Available" before the VolumeInfo cast;
		/// any other base must already be resolved and be a VolumeInfo with a preferred controller.
		/// </summary>
		public virtual System.String getPreferredOwnerString()
		{
			VolumeInterface baseVolume = (VolumeInterface) getBaseVolumeInfo();
			object[] arguments = new object[1];
			System.String returnString = "";
			
			if (baseVolume.hasVolumeRole(VolumeRole.VOLROLE_GHOST_VOLUME))
			{
				return "Not Available";
			}
			arguments[0] = ((VolumeInfo) baseVolume).getPreferredManagerInfo().getControllerSlotName();
			returnString = MessageFormat.format("Controller in slot {0}", arguments);
			return returnString;
		}
		
		/// <summary>
		/// Requires the current controller resolved by swizzleReferences; its slot name fills the
		/// "Controller in slot {0}" pattern.
		/// </summary>
		public virtual System.String getCurrentOwnerString()
		{
			object[] arguments = new object[1];
			System.String returnString = "";
			
			arguments[0] = getCurrentManagerInfo().getControllerSlotName();
			returnString = MessageFormat.format("Controller in slot {0}", arguments);
			return returnString;
		}
		/// <summary>
		/// The snapshot time is treated as seconds and scaled to milliseconds for Date, so 60
		/// becomes 60000, then formatted with the default SimpleDateFormat pattern and locale.
		/// </summary>
		public virtual System.String getSnapshotTimeString()
		{
			int millSeconds = 1000;
			System.String returnString;
			
			DateFormat dateFormat = new SimpleDateFormat();
			returnString = dateFormat.format(new Date(getSnapshotTime() * millSeconds));
			
			return returnString;
		}
		/// <summary>
		/// Capacity is the extent size, unchanged.
		/// </summary>
		public virtual long getCapacity()
		{
			return getExtentSize();
		}

        #region IComparable Members

        /// <summary>
        /// Lets .NET sorting use the same label ordering as compareTo.
        /// </summary>
        int IComparable.CompareTo(object b)
        {
            return this.compareTo(b);
        }

        #endregion

        #region VolumeInterface Members


        /// <summary>
        /// Explicit interface member that forwards to the inherited getPerms.
        /// </summary>
        VolumePerms VolumeInterface.getPerms()
        {
            return this.getPerms();
        }

        #endregion
    }
}
