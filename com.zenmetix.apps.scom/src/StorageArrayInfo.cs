/*
 * Wraps the storage array data taken from an object bundle, builds a graph of management objects
 * from that bundle when constructed, and answers lookups against it. The constructor calls
 * buildObjectGraph and then swizzleReferences, so every lookup afterwards goes through
 * m_ObjectGraph. Each get...InfoFor method wraps a ref or its token in a
 * ManagementObjectReference, resolves it in the graph and usually checks the type, returning null
 * on a mismatch. The array getters hand back arrays kept in fields. getVolumeInfosInVolGroup and
 * getCacheBackupDevicesForController filter those arrays and build new typed arrays.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	[Serializable]
	public partial class StorageArrayInfo : devmgr.versioned.symbol.StorageArray
	{
		/// <summary>
		/// Converts the stored label through UnicodeTranslator.getString and replaces an empty
		/// result with "Unnamed". A null result does not match EMPTY_STRING under String.Equals, so
		/// null is returned unchanged.
		/// </summary>
		public virtual string getUserAssignedLabel()
		{
			System.String name = devmgr.versioned.symbol.UnicodeTranslator.getString(getSaData().getStorageArrayLabel().getValue());
			if (System.String.Equals(name, EMPTY_STRING))
			{
				name = "Unnamed";
			}
			return name;
		}
		/// <summary>
		/// Resolves the controller by its ref token. It returns null both when nothing resolves and
		/// when the object is not a ControllerInfo, so callers cannot tell the two cases apart.
		/// Most other get...InfoFor methods repeat this resolve-then-check pattern for their own
		/// info type.
		/// </summary>
		public virtual ControllerInfo getControllerInfoFor(devmgr.versioned.symbol.ControllerRef controllerRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(controllerRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is ControllerInfo)
			{
				return (ControllerInfo) retVal;
			}
			else
				return null;
		}
		/// <summary>
		/// Casts the resolved object directly, without the type check the other lookups use. A null
		/// resolution comes back as null, but an object that does not implement VolumeInterface
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public virtual VolumeInterface getVolumeInterfaceFor(devmgr.versioned.symbol.AbstractVolRef volumeRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(volumeRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			return (VolumeInterface) retVal;
		}
		
		/// <summary>
		/// The maps and m_Ref are created before buildObjectGraph runs, so they are already
		/// non-null during that call and during swizzleReferences. swizzleReferences is called only
		/// after buildObjectGraph returns, and the trace line reports the graph size after both
		/// calls.
		/// </summary>
		public StorageArrayInfo(devmgr.versioned.symbol.ObjectBundle bundle) : base(bundle.getSa())
		{
			m_ObjectGraph = new ObjectGraph();
			m_ContainsFreeSpace = false;
			m_ContainsFreeDrives = false;
			// m_BatteryInConfig starts true, while the other three flags start false.
			m_BatteryInConfig = true;
			m_MetadataVolumesSorted = false;
			
			m_VolumeReferenceHashMap = new java.util.HashMap();
			m_FeatureViews = new java.util.HashMap();
			
			m_Ref = new ManagementObjectReference();
			buildObjectGraph(bundle);
			swizzleReferences();
			devmgr.trace.Trace.println(1, "StorageArrayInfo Number of objects in graph = " + m_ObjectGraph.size());
			
			// The supported RAID levels are fixed here as 0, 1 and 5, in that order, whatever the
			// bundle holds.
			System.Collections.ArrayList veclevels = new System.Collections.ArrayList();
			veclevels.Add(new devmgr.versioned.symbol.RAIDLevel(0));
			veclevels.Add(new devmgr.versioned.symbol.RAIDLevel(1));
			veclevels.Add(new devmgr.versioned.symbol.RAIDLevel(5));
			// ToArray with the element type gives a typed RAIDLevel array, so the cast succeeds.
			m_SupportedRAIDLevels = (devmgr.versioned.symbol.RAIDLevel[]) veclevels.ToArray(typeof(devmgr.versioned.symbol.RAIDLevel));
		}
		
		/// <summary>
		/// Returns null when the token does not resolve or resolves to something other than a
		/// VolumeCopyInfo.
		/// </summary>
		public virtual VolumeCopyInfo getVolumeCopyInfoFor(devmgr.versioned.symbol.VolumeCopyRef volumeCopyRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(volumeCopyRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is VolumeCopyInfo)
			{
				return (VolumeCopyInfo) retVal;
			}
			else
				return null;
		}
		
		//Generalized methods to get controller, tray, volume and volumegroup information
		//for a given ref.
		public virtual ManagementObjectVersion getComponentInfoFor(devmgr.versioned.symbol.ComponentRef componentRef, java.lang.Class infoClass)
		{
			// Unlike the other lookups, this passes the ComponentRef itself to
			// ManagementObjectReference rather than its ref token.
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(componentRef);
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);

			// The caller picks the expected type through infoClass. isInstance is false for null,
			// so an unresolved reference also gives null.
			if (infoClass.isInstance(retVal))
			{
				return retVal;
			}
			else
			{
				return null;
			}
		}
		public virtual TrayInfo getTrayInfoFor(devmgr.versioned.symbol.TrayRef trayRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(trayRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is TrayInfo)
			{
				return (TrayInfo) retVal;
			}
			else
				return null;
		}
		/// <summary>
		/// Returns the stored array itself, not a copy, and the other array getters below do the
		/// same. A caller that changes elements changes what every later caller sees.
		/// </summary>
		public virtual ControllerInfo[] getControllerInfos()
		{
			return m_ControllerInfo;
		}

		/// <summary>
		/// Obsolete makes every call site produce a compiler warning. The method still resolves
		/// through the same graph as the other lookups. getComponentInfoFor takes any ComponentRef
		/// together with the expected class.
		/// </summary>
		[Obsolete]
		public virtual EsmInfo getEsmInfoFor(devmgr.versioned.symbol.ComponentRef esmRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(esmRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is EsmInfo)
			{
				return (EsmInfo) retVal;
			}
			else
				return null;
		}
		[Obsolete]
		public virtual ThermalSensorInfo getThermalSensorInfoFor(devmgr.versioned.symbol.ComponentRef thermalSensorRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(thermalSensorRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is ThermalSensorInfo)
			{
				return (ThermalSensorInfo) retVal;
			}
			else
				return null;
		}
		
        [Obsolete] 
        public virtual FanInfo getFanInfoFor(devmgr.versioned.symbol.ComponentRef fanRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(fanRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is FanInfo)
			{
				return (FanInfo) retVal;
			}
			else
				return null;
		}
        [Obsolete] 
        public virtual PowerSupplyInfo getPowerSupplyInfoFor(devmgr.versioned.symbol.ComponentRef powerSupplyRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(powerSupplyRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is PowerSupplyInfo)
			{
				return (PowerSupplyInfo) retVal;
			}
			else
				return null;
		}
        [Obsolete] 
        public virtual GbicInfo getGbicInfoFor(devmgr.versioned.symbol.ComponentRef gbicRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(gbicRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is GbicInfo)
			{
				return (GbicInfo) retVal;
			}
			else
				return null;
		}
		
        [Obsolete] 
        public virtual MinihubInfo getMinihubInfoFor(devmgr.versioned.symbol.ComponentRef minihubRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(minihubRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is MinihubInfo)
			{
				return (MinihubInfo) retVal;
			}
			else
				return null;
		}
        [Obsolete] 
        public virtual HostBoardInfo getHostBoardInfoFor(devmgr.versioned.symbol.ComponentRef hostBoardRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(hostBoardRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is HostBoardInfo)
			{
				return (HostBoardInfo) retVal;
			}
			else
				return null;
		}
		
        [Obsolete] 
        public virtual SfpInfo getSfpInfoFor(devmgr.versioned.symbol.ComponentRef sfpRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(sfpRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is SfpInfo)
			{
				return (SfpInfo) retVal;
			}
			else
				return null;
		}
		
		public virtual ChannelPortInfo[] getChannelPortInfos()
		{
			return m_ChannelPortInfos;
		}
		public virtual VolumeGroupInfo getVolumeGroupInfoFor(devmgr.versioned.symbol.VolumeGroupRef volumeGroupRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(volumeGroupRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is VolumeGroupInfo)
			{
				return (VolumeGroupInfo) retVal;
			}
			else
				return null;
		}
		/// <summary>
		/// Passes m_AllDriveInfo, not the m_DriveInfo array that getDriveInfos returns.
		/// getRequestedDriveInfosInVolGroup does the filtering by group.
		/// </summary>
		public virtual DriveInfo[] getDriveInfosInVolGroup(devmgr.versioned.symbol.VolumeGroupRef volumeGroupRef)
		{
			return getRequestedDriveInfosInVolGroup(volumeGroupRef, m_AllDriveInfo);
		}
		public virtual DriveInfo getDriveInfoFor(devmgr.versioned.symbol.DriveRef driveRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(driveRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is DriveInfo)
			{
				return (DriveInfo) retVal;
			}
			else
				return null;
		}
		public virtual EsmInfo[] getEsmInfos()
		{
			return m_EsmInfos;
		}
		/// <summary>
		/// Returns whatever the graph resolves, typed only as Object and with no type check.
		/// Callers must test the type and handle null themselves.
		/// </summary>
		public virtual System.Object getVolumeInfoFor(devmgr.versioned.symbol.LegacyVolRef volumeRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(volumeRef.getRefToken());
			return m_ObjectGraph.resolveReference(mgmtObjectRef);
		}
		public virtual SnapshotVolumeInfo getSnapshotVolumeInfoFor(devmgr.versioned.symbol.SnapshotRef snapshotRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(snapshotRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			// Picks snapshots by a volume type of 1 rather than by class. The cast to
			// VolumeInterface throws if the resolved object does not implement it. The cast to
			// SnapshotVolumeInfo throws if a type-1 volume is some other class.
			if (retVal != null && ((VolumeInterface) retVal).getVolumeType() == 1)
			{
				return (SnapshotVolumeInfo) retVal;
			}
			else
				return null;
		}
		
        [Obsolete] 
        public virtual SupportCRUInfo getSupportCRUInfoFor(devmgr.versioned.symbol.ComponentRef componentReference)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(componentReference.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is SupportCRUInfo)
			{
				return (SupportCRUInfo) retVal;
			}
			else
				return null;
		}
		
        [Obsolete] 
        public virtual InterconnectCRUInfo getInterconnectCRUInfoFor(devmgr.versioned.symbol.ComponentRef componentReference)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(componentReference.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is InterconnectCRUInfo)
			{
				return (InterconnectCRUInfo) retVal;
			}
			else
				return null;
		}
		
		public virtual SupportCRUInfo[] getSupportCRUInfos()
		{
			return m_SupportCRUInfos;
		}
		
        [Obsolete] 
        public virtual BatteryInfo getBatteryInfoFor(devmgr.versioned.symbol.ComponentRef batteryRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(batteryRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is BatteryInfo)
			{
				return (BatteryInfo) retVal;
			}
			else
				return null;
		}
		
        [Obsolete] 
        public virtual UpsInfo getUpsInfoFor(devmgr.versioned.symbol.ComponentRef upsRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(upsRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is UpsInfo)
			{
				return (UpsInfo) retVal;
			}
			else
				return null;
		}
		
        [Obsolete] 
        public virtual CacheBackupDeviceInfo getCacheBackupInfoFor(devmgr.versioned.symbol.ComponentRef cacheRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(cacheRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is CacheBackupDeviceInfo)
			{
				return (CacheBackupDeviceInfo) retVal;
			}
			else
				return null;
		}
		
		/// <summary>
		/// Keeps the volumes of m_VolumeInfo whose group reference equals the argument, in array
		/// order. Each match that has metadata info is then moved into place among the
		/// metadata-bearing entries, so those entries run in ascending preferred manager slot
		/// order. The entry with the largest slot ends up in the last position that a metadata
		/// volume occupies.
		/// </summary>
		public virtual VolumeInfo[] getVolumeInfosInVolGroup(devmgr.versioned.symbol.VolumeGroupRef volumeGroupRef)
		{
			// The capacity is only a size hint, taken from the number of all volumes; the list
			// holds just the matches.
			System.Collections.ArrayList v = new System.Collections.ArrayList(m_VolumeInfo.Length);
			
			for (int i = 0; i < m_VolumeInfo.Length; i++)
			{
				VolumeGroupInfo groupInfo = m_VolumeInfo[i].getVolumeGroupInfo();
				// Volumes with no group are skipped. The match is an equals test on the group's
				// reference.
				if (groupInfo != null && groupInfo.getReference().equals(volumeGroupRef))
				{
                    v.Add(m_VolumeInfo[i]);
                    
					// Sort these in the order that the Manager will manage these
					// volumes in event of failure.  We just need to make sure that
					// the primary metadata volume is at the end of the volume list.
					MetadataVolumeInfo mviToSort = getMetadataVolumeInfoFor(m_VolumeInfo[i]);
					VolumeInfo temp = m_VolumeInfo[i];
					// Volumes for which getMetadataVolumeInfoFor returns null stay where they were
					// appended.
					if (mviToSort != null)
					{
						int slotToSort = mviToSort.getPreferredManagerSlot();
						for (int j = 0; j < v.Count; j++)
						{
							// getMetadataVolumeInfoFor is called up to three times for each entry,
							// and it must return the same answer each time for the null check to
							// protect the slot read.
							if ((getMetadataVolumeInfoFor((VolumeInfo) v[j]) != null) && slotToSort < getMetadataVolumeInfoFor((VolumeInfo) v[j]).getPreferredManagerSlot())
							{
								VolumeInfo vinfotemp = (VolumeInfo) v[j];
								v[j] = temp;
								temp = vinfotemp;
								// After a swap, the comparison continues with the displaced
								// volume's slot, so later entries are checked against the larger
								// value being carried.
								slotToSort = getMetadataVolumeInfoFor(vinfotemp).getPreferredManagerSlot();
							}
						}
						// The carried volume overwrites the last entry, which held the newly
						// appended volume. That volume is not lost: it was either swapped into an
						// earlier position, or, when no swap happened, temp is still that same
						// volume.
						v[(v.Count - 1)] = temp;
					}
				}
			}
			// Copies the list into a typed array. A group with no volumes gives a zero-length
			// array.
			VolumeInfo[] allInfos = new VolumeInfo[v.Count];
			int count = 0;
			foreach (var item in v)
			{
				allInfos[count] = (VolumeInfo)(item);
				count++;
			}
			return allInfos;
		}
		public virtual HostInfo getHostInfoFor(devmgr.versioned.symbol.HostRef hostRef)
		{
			ManagementObjectReference mgmtObjectRef = new ManagementObjectReference(hostRef.getRefToken());
			ManagementObjectVersion retVal = m_ObjectGraph.resolveReference(mgmtObjectRef);
			if (retVal != null && retVal is HostInfo)
			{
				return (HostInfo) retVal;
			}
			else
				return null;
		}
		
		/// <summary>
		/// Collects the cache backup devices whose parent equals the given controller, skipping
		/// devices with no parent. ToArray with the element type gives a typed array, which is
		/// empty when nothing matches. m_CacheBackupDeviceInfos must be non-null for the loop to
		/// run.
		/// </summary>
		public virtual CacheBackupDeviceInfo[] getCacheBackupDevicesForController(ControllerInfo controller)
		{
			System.Collections.ArrayList devices = new System.Collections.ArrayList();
			for (int i = 0; i < m_CacheBackupDeviceInfos.Length; i++)
			{
				if (m_CacheBackupDeviceInfos[i].getParent() != null && m_CacheBackupDeviceInfos[i].getParent().Equals(controller))
				{
					devices.Add(m_CacheBackupDeviceInfos[i]);
				}
			}
			return (CacheBackupDeviceInfo[]) devices.ToArray(typeof(CacheBackupDeviceInfo));
		}
		
		/// <returns> the driveInfo objects for this StorageArray </returns>
		public virtual DriveInfo[] getDriveInfos()
		{
			return m_DriveInfo;
		}
		/// <summary>
		/// Every lookup method in this class resolves through this graph, and it is public, so code
		/// outside this class can reach it too.
		/// </summary>
		public ObjectGraph m_ObjectGraph;
		private bool m_ContainsFreeSpace;
		private bool m_ContainsFreeDrives;
		private bool m_BatteryInConfig;
		private bool m_MetadataVolumesSorted;
		private java.util.HashMap m_VolumeReferenceHashMap;
		private java.util.HashMap m_FeatureViews;
		private com.zenmetix.apps.scom.ManagementObjectReference m_Ref;
		private devmgr.versioned.symbol.RAIDLevel[] m_SupportedRAIDLevels;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_TrayRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_DriveRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_FanRef;
		private com.zenmetix.apps.scom.FanInfo[] m_FanInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_AlarmRef;
		private com.zenmetix.apps.scom.AlarmInfo[] m_AlarmInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_BatteryRef;
		private com.zenmetix.apps.scom.BatteryInfo[] m_BatteryInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_PowerSupplyRef;
		private com.zenmetix.apps.scom.PowerSupplyInfo[] m_PowerSupplyInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_ThermalSensorRef;
		private com.zenmetix.apps.scom.ThermalSensorInfo[] m_ThermalSensorInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_EsmRef;
		private com.zenmetix.apps.scom.EsmInfo[] m_EsmInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_UpsRef;
		private com.zenmetix.apps.scom.UpsInfo[] m_UpsInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_AllMinihubRef;
		private com.zenmetix.apps.scom.MinihubInfo[] m_AllMinihubInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_GbicRef;
		private com.zenmetix.apps.scom.GbicInfo[] m_GbicInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_HostBoardRef;
		private com.zenmetix.apps.scom.HostBoardInfo[] m_HostBoardInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_SfpRef;
		private com.zenmetix.apps.scom.SfpInfo[] m_SfpInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_InterconnectCRURef;
		private com.zenmetix.apps.scom.InterconnectCRUInfo[] m_InterconnectCRUInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_SupportCRURef;
		private com.zenmetix.apps.scom.SupportCRUInfo[] m_SupportCRUInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_ControllerRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_ChannelPortRef;
		private com.zenmetix.apps.scom.ChannelPortInfo[] m_ChannelPortInfos;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_SasExpanderRef;
		private com.zenmetix.apps.scom.SasExpanderInfo[] m_SasExpanders;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_VolumeRef;
		private com.zenmetix.apps.scom.ManagementObjectReference m_AccessVolumeRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_VolumeGroupRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_FreeExtentRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_ClusterRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_HostRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_HostPortRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_TargetRefs;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_InitiatorRefs;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_LunMappingRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_SnapshotRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_GhostVolumeRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_MetadataVolumeRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_MirrorProxyVolumeRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_RemoteVolumeRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_VolumeCopyRef;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_MirrorConsistencyGroupRef;
		private devmgr.versioned.symbol.HostBoard[] m_HostBoards;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_IscsiInterfaceRefs;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_IbInterfaceRefs;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_CacheBackupDeviceRefs;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_ProcessorMemoryDimmRefs;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_CacheMemoryDimmRefs;
		private com.zenmetix.apps.scom.ManagementObjectReference[] m_DrawerRefs;
		private com.zenmetix.apps.scom.MinihubInfo[] m_HostSideMinihubInfos;
		private com.zenmetix.apps.scom.MinihubInfo[] m_DriveSideMinihubInfos;
		/// <summary>
		/// getControllerInfos returns this array as is.
		/// </summary>
		private com.zenmetix.apps.scom.ControllerInfo[] m_ControllerInfo;
		private java.util.ArrayList m_VirtualDriveList;
		/// <summary>
		/// getDriveInfosInVolGroup draws on this array, which is separate from m_DriveInfo.
		/// </summary>
		private com.zenmetix.apps.scom.DriveInfo[] m_AllDriveInfo;
		/// <summary>
		/// getDriveInfos returns this array directly.
		/// </summary>
		private com.zenmetix.apps.scom.DriveInfo[] m_DriveInfo;
		private com.zenmetix.apps.scom.DriveInfo[] m_RemovedDriveInfo;
		private com.zenmetix.apps.scom.DriveInfo[] m_VirtualDriveInfo;
		/// <summary>
		/// getVolumeInfosInVolGroup reads its Length and elements, so it must be non-null when that
		/// method is called.
		/// </summary>
		private com.zenmetix.apps.scom.VolumeInfo[] m_VolumeInfo;
		private com.zenmetix.apps.scom.AccessVolumeInfo m_AccessVolumeInfo;
		private com.zenmetix.apps.scom.VolumeGroupInfo[] m_VolumeGroupInfo;
		private com.zenmetix.apps.scom.FreeExtentInfo[] m_FreeExtentInfo;
		private com.zenmetix.apps.scom.TrayInfo[] m_TrayInfo;
		private com.zenmetix.apps.scom.ClusterInfo[] m_ClusterInfo;
		private com.zenmetix.apps.scom.HostInfo[] m_HostInfo;
		private com.zenmetix.apps.scom.HostPortInfo[] m_HostPortInfo;
		private com.zenmetix.apps.scom.TargetInfo[] m_TargetInfos;
		private com.zenmetix.apps.scom.InitiatorInfo[] m_InitiatorInfos;
		private com.zenmetix.apps.scom.LunMappingInfo[] m_LunMappingInfo;
		private com.zenmetix.apps.scom.SnapshotVolumeInfo[] m_SnapshotVolumeInfo;
		private com.zenmetix.apps.scom.GhostVolumeInfo[] m_GhostVolumeInfo;
		private com.zenmetix.apps.scom.MetadataVolumeInfo[] m_MetadataVolumeInfo;
		private com.zenmetix.apps.scom.MirrorProxyVolumeInfo[] m_MirrorProxyVolumeInfo;
		private com.zenmetix.apps.scom.RemoteVolumeInfo[] m_RemoteVolumeInfo;
		private com.zenmetix.apps.scom.VolumeCopyInfo[] m_VolumeCopyInfo;
		private com.zenmetix.apps.scom.MirrorConsistencyGroupInfo[] m_MirrorConsistencyGroupInfo;
		private com.zenmetix.apps.scom.IscsiInterfaceInfo[] m_IscsiInterfaceInfos;
		private com.zenmetix.apps.scom.IbInterfaceInfo[] m_IbInterfaceInfos;
		/// <summary>
		/// getCacheBackupDevicesForController filters this array by each element's parent.
		/// </summary>
		private com.zenmetix.apps.scom.CacheBackupDeviceInfo[] m_CacheBackupDeviceInfos;
		private com.zenmetix.apps.scom.ProcessorMemoryDimmInfo[] m_ProcessorMemoryDimmInfos;
		private com.zenmetix.apps.scom.CacheMemoryDimmInfo[] m_CacheMemoryDimmInfos;
		private com.zenmetix.apps.scom.DrawerInfo[] m_DrawerInfos;
		/// <summary>
		/// getUserAssignedLabel compares the translated label against this value to decide when to
		/// substitute "Unnamed".
		/// </summary>
		private const string EMPTY_STRING = "";
	}
}
