/*
 * Rebuilds the storage array's typed component arrays from the shared object graph after a
 * refresh, and answers host, volume and feature queries from those arrays. swizzleReferences
 * drives the rebuild: for each reference array it calls updateInfoObject, which resolves each
 * entry through m_ObjectGraph, swizzles it and drops entries that cannot be shown, then copies the
 * survivors into a typed field. updateInfoObject also fills m_VirtualDriveList and
 * m_VolumeReferenceHashMap as side effects, so the order of calls in swizzleReferences matters.
 * The query methods below read the arrays as built, so they reflect the last rebuild.
 */
using System;
using devmgr.trace;
using devmgr.versioned.jrpc;
using devmgr.versioned.symbol;
using IKVM.Attributes;
using java.lang;
using java.lang.reflect;
using java.util;
using java.util.logging;
using Array = java.lang.reflect.Array;

namespace com.zenmetix.apps.scom
{
    public partial class StorageArrayInfo : StorageArray
    {
        /// <summary>
        /// Replaces every component array with freshly resolved objects. Most groups follow one
        /// pattern: resolve with updateInfoObject, allocate a typed array of the vector's size and
        /// copy into it. Unresolvable or skipped references simply shorten the array, so array
        /// lengths can be smaller than the reference arrays. Minihubs, drives, LUN mappings and
        /// snapshots get extra handling after resolution.
        /// </summary>
        [LineNumberTable(new byte[] {
            163, 25, 102, 166, 230, 75, 109, 113, 172, 109,
            113, 172, 109, 113, 172, 109, 113, 172, 109, 113,
            172, 109, 113, 172, 109, 113, 172, 109, 113, 204,
            145, 190, 148, 190, 239, 54, 232, 78, 113, 108,
            134, 113, 108, 198, 109, 113, 172, 109, 113, 172,
            109, 113, 172, 109, 113, 172, 109, 113, 172, 107,
            109, 113, 140, 104, 140, 110, 143, 103, 171, 113,
            108, 113, 141, 118, 178, 109, 134, 113, 209, 204,
            109, 113, 172, 109, 113, 172, 124, 139, 246, 70,
            140, 255, 17, 71, 109, 113, 204, 109, 113, 172,
            109, 113, 172, 109, 113, 172, 109, 113, 172, 109,
            113, 108, 249, 83, 109, 113, 172, 109, 113, 172,
            173, 109, 144, 140, 191, 11, 113, 229, 58, 232,
            74, 137, 239, 50, 235, 81, 114, 173, 109, 113,
            108, 241, 71, 152, 117, 240, 54, 232, 79, 109,
            113, 172, 109, 113, 172, 109, 113, 172, 109, 113,
            172, 167, 109, 113, 172, 109, 113, 172, 109, 113,
            172, 109, 113, 172, 109, 113, 172, 139, 109, 113,
            172, 171, 109, 113, 204, 139, 109, 113, 140
        })]
        public virtual void swizzleReferences()
        {
            // Scratch vectors used to split the minihub list by type and the drive list by status.
            Vector hostSideMinihubs = new Vector();
            Vector driveSideMinihubs = new Vector();
            ArrayList removedDrives = new ArrayList();
            Vector rawv = updateInfoObject(m_SupportCRURef);
            m_SupportCRUInfos = new SupportCRUInfo[rawv.size()];
            rawv.copyInto(m_SupportCRUInfos);
            rawv = updateInfoObject(m_FanRef);
            m_FanInfos = new FanInfo[rawv.size()];
            rawv.copyInto(m_FanInfos);
            rawv = updateInfoObject(m_AlarmRef);
            m_AlarmInfos = new AlarmInfo[rawv.size()];
            rawv.copyInto(m_AlarmInfos);
            rawv = updateInfoObject(m_BatteryRef);
            m_BatteryInfos = new BatteryInfo[rawv.size()];
            rawv.copyInto(m_BatteryInfos);
            rawv = updateInfoObject(m_PowerSupplyRef);
            m_PowerSupplyInfos = new PowerSupplyInfo[rawv.size()];
            rawv.copyInto(m_PowerSupplyInfos);
            rawv = updateInfoObject(m_ThermalSensorRef);
            m_ThermalSensorInfos = new ThermalSensorInfo[rawv.size()];
            rawv.copyInto(m_ThermalSensorInfos);
            rawv = updateInfoObject(m_EsmRef);
            m_EsmInfos = new EsmInfo[rawv.size()];
            rawv.copyInto(m_EsmInfos);
            rawv = updateInfoObject(m_UpsRef);
            m_UpsInfos = new UpsInfo[rawv.size()];
            rawv.copyInto(m_UpsInfos);
            rawv = updateInfoObject(m_AllMinihubRef);
            m_AllMinihubInfos = new MinihubInfo[rawv.size()];
            rawv.copyInto(m_AllMinihubInfos);
            // Splits minihubs by type value: 1 goes to the host-side array and 2 to the drive-side
            // array. Any other value appears only in m_AllMinihubInfos.
            for (int i = 0; i < m_AllMinihubInfos.Length; i++)
            {
                if (m_AllMinihubInfos[i].getMinihubData().getMinihubType().getValue() == 1)
                {
                    hostSideMinihubs.addElement(m_AllMinihubInfos[i]);
                }
                else if (m_AllMinihubInfos[i].getMinihubData().getMinihubType().getValue() == 2)
                {
                    driveSideMinihubs.addElement(m_AllMinihubInfos[i]);
                }
            }
            m_HostSideMinihubInfos = new MinihubInfo[hostSideMinihubs.size()];
            hostSideMinihubs.copyInto(m_HostSideMinihubInfos);
            // The scratch vectors are cleared once their contents have been copied into the typed
            // arrays.
            hostSideMinihubs.removeAllElements();
            m_DriveSideMinihubInfos = new MinihubInfo[driveSideMinihubs.size()];
            driveSideMinihubs.copyInto(m_DriveSideMinihubInfos);
            driveSideMinihubs.removeAllElements();
            rawv = updateInfoObject(m_GbicRef);
            m_GbicInfos = new GbicInfo[rawv.size()];
            rawv.copyInto(m_GbicInfos);
            rawv = updateInfoObject(m_HostBoardRef);
            m_HostBoardInfos = new HostBoardInfo[rawv.size()];
            rawv.copyInto(m_HostBoardInfos);
            rawv = updateInfoObject(m_SfpRef);
            m_SfpInfos = new SfpInfo[rawv.size()];
            rawv.copyInto(m_SfpInfos);
            rawv = updateInfoObject(m_InterconnectCRURef);
            m_InterconnectCRUInfos = new InterconnectCRUInfo[rawv.size()];
            rawv.copyInto(m_InterconnectCRUInfos);
            rawv = updateInfoObject(m_ControllerRef);
            m_ControllerInfo = new ControllerInfo[rawv.size()];
            rawv.copyInto(m_ControllerInfo);
            // Must be reset before the drive references are resolved, because updateInfoObject
            // appends removed drives that have no tray to this list during that call.
            m_VirtualDriveList = new ArrayList();
            rawv = updateInfoObject(m_DriveRef);
            // m_AllDriveInfo keeps every drive with a tray, including removed ones; the loop below
            // then removes those from rawv, after this copy has been made.
            m_AllDriveInfo = new DriveInfo[rawv.size()];
            rawv.copyInto(m_AllDriveInfo);
            // Removed drives are taken out through the iterator so the vector can be changed while
            // it is walked. What is left becomes m_DriveInfo, and the removed ones become
            // m_RemovedDriveInfo.
            Iterator driveIterator = rawv.iterator();
            while (driveIterator.hasNext())
            {
                DriveInfo driveInfo = (DriveInfo)driveIterator.next();
                if (driveInfo.getStatus().getValue() == DriveStatus.REMOVED_int)
                {
                    driveIterator.remove();
                    removedDrives.add(driveInfo);
                }
            }
            m_DriveInfo = new DriveInfo[rawv.size()];
            rawv.copyInto(m_DriveInfo);
            m_RemovedDriveInfo = new DriveInfo[removedDrives.size()];
            removedDrives.toArray(m_RemovedDriveInfo);
            // Removed drives without a tray were diverted here by updateInfoObject, so they appear
            // in none of the three drive arrays above.
            m_VirtualDriveInfo = new DriveInfo[m_VirtualDriveList.size()];
            m_VirtualDriveList.toArray(m_VirtualDriveInfo);
            rawv = updateInfoObject(m_ChannelPortRef);
            if (rawv != null)
            {
                m_ChannelPortInfos = new ChannelPortInfo[rawv.size()];
                rawv.copyInto(m_ChannelPortInfos);
            }
            else
            {
                m_ChannelPortInfos = new ChannelPortInfo[0];
            }
            rawv = updateInfoObject(m_SasExpanderRef);
            m_SasExpanders = new SasExpanderInfo[rawv.size()];
            rawv.copyInto(m_SasExpanders);
            rawv = updateInfoObject(m_VolumeRef);
            m_VolumeInfo = new VolumeInfo[rawv.size()];
            rawv.copyInto(m_VolumeInfo);
            // The access volume is a single reference, resolved directly rather than through
            // updateInfoObject, so it is swizzled only when it resolves; otherwise the bad
            // reference is traced and the field stays null.
            m_AccessVolumeInfo = (AccessVolumeInfo)m_ObjectGraph.resolveReference(m_AccessVolumeRef);
            if (m_AccessVolumeInfo != null)
            {
                m_AccessVolumeInfo.swizzleReferences(m_ObjectGraph);
            }
            else if (Trace.isTracing(79))
            {
                Trace.println(79, new StringBuilder().append("**** StorageArrayInfo: Object graph contains bad AccessVolumeRef ").append(Trace.bytesToString(m_AccessVolumeRef.getRawRef())).toString());
            }
            rawv = updateInfoObject(m_VolumeGroupRef);
            m_VolumeGroupInfo = new VolumeGroupInfo[rawv.size()];
            rawv.copyInto(m_VolumeGroupInfo);
            rawv = updateInfoObject(m_FreeExtentRef);
            m_FreeExtentInfo = new FreeExtentInfo[rawv.size()];
            rawv.copyInto(m_FreeExtentInfo);
            rawv = updateInfoObject(m_TrayRef);
            m_TrayInfo = new TrayInfo[rawv.size()];
            rawv.copyInto(m_TrayInfo);
            rawv = updateInfoObject(m_ClusterRef);
            m_ClusterInfo = new ClusterInfo[rawv.size()];
            rawv.copyInto(m_ClusterInfo);
            rawv = updateInfoObject(m_HostRef);
            m_HostInfo = new HostInfo[rawv.size()];
            rawv.copyInto(m_HostInfo);
            rawv = updateInfoObject(m_HostPortRef);
            m_HostPortInfo = new HostPortInfo[rawv.size()];
            rawv.copyInto(m_HostPortInfo);
            rawv = updateInfoObject(m_TargetRefs);
            m_TargetInfos = new TargetInfo[rawv.size()];
            rawv.copyInto(m_TargetInfos);
            rawv = updateInfoObject(m_InitiatorRefs);
            m_InitiatorInfos = new InitiatorInfo[rawv.size()];
            rawv.copyInto(m_InitiatorInfos);
            rawv = updateInfoObject(m_LunMappingRef);
            // Sorts LUN mappings by ascending LUN with an insertion sort. At step k the sorted
            // vector holds k items, so l never passes its end. Example: LUNs 3, 1, 2 give [3],
            // then 1 is inserted at 0 for [1, 3], then 2 is inserted at 1 for [1, 2, 3].
            Vector sortedLunMappings = new Vector(rawv.size());
            for (int k = 0; k < rawv.size(); k++)
            {
                int l = 0;
                while (l < k)
                {
                    // The strict less-than keeps mappings with equal LUNs in their original order.
                    if (((LunMappingInfo)rawv.elementAt(k)).getLun() < ((LunMappingInfo)sortedLunMappings.elementAt(l)).getLun())
                    {
                        sortedLunMappings.insertElementAt(rawv.elementAt(k), l);
                        break;
                    }
                    l++;
                }
                // l reaching k means no larger LUN was found, so the mapping goes at the end.
                if (l == k)
                {
                    sortedLunMappings.addElement(rawv.elementAt(k));
                }
            }
            m_LunMappingInfo = new LunMappingInfo[sortedLunMappings.size()];
            sortedLunMappings.copyInto(m_LunMappingInfo);
            rawv = updateInfoObject(m_SnapshotRef);
            m_SnapshotVolumeInfo = new SnapshotVolumeInfo[rawv.size()];
            rawv.copyInto(m_SnapshotVolumeInfo);
            // Links each snapshot back to its base volume so the volume knows its snapshots. This
            // is done only when the base passes JALUtil.isVolumeInfo, since the cast below needs a
            // VolumeInfo.
            for (int m = 0; m < m_SnapshotVolumeInfo.Length; m++)
            {
                if (JALUtil.isVolumeInfo(m_SnapshotVolumeInfo[m].getBaseVolumeInfo()))
                {
                    VolumeInfo volumeInfo = (VolumeInfo)m_SnapshotVolumeInfo[m].getBaseVolumeInfo();
                    volumeInfo.addAssociatedSnapshot(m_SnapshotVolumeInfo[m]);
                }
            }
            rawv = updateInfoObject(m_GhostVolumeRef);
            m_GhostVolumeInfo = new GhostVolumeInfo[rawv.size()];
            rawv.copyInto(m_GhostVolumeInfo);
            rawv = updateInfoObject(m_MetadataVolumeRef);
            m_MetadataVolumeInfo = new MetadataVolumeInfo[rawv.size()];
            rawv.copyInto(m_MetadataVolumeInfo);
            rawv = updateInfoObject(m_MirrorProxyVolumeRef);
            m_MirrorProxyVolumeInfo = new MirrorProxyVolumeInfo[rawv.size()];
            rawv.copyInto(m_MirrorProxyVolumeInfo);
            rawv = updateInfoObject(m_RemoteVolumeRef);
            m_RemoteVolumeInfo = new RemoteVolumeInfo[rawv.size()];
            rawv.copyInto(m_RemoteVolumeInfo);
            // The metadata volume array has just been replaced, so the flag is cleared.
            m_MetadataVolumesSorted = false;
            rawv = updateInfoObject(m_VolumeCopyRef);
            m_VolumeCopyInfo = new VolumeCopyInfo[rawv.size()];
            rawv.copyInto(m_VolumeCopyInfo);
            rawv = updateInfoObject(m_MirrorConsistencyGroupRef);
            m_MirrorConsistencyGroupInfo = new MirrorConsistencyGroupInfo[rawv.size()];
            rawv.copyInto(m_MirrorConsistencyGroupInfo);
            rawv = updateInfoObject(m_IscsiInterfaceRefs);
            m_IscsiInterfaceInfos = new IscsiInterfaceInfo[rawv.size()];
            rawv.copyInto(m_IscsiInterfaceInfos);
            rawv = updateInfoObject(m_IbInterfaceRefs);
            m_IbInterfaceInfos = new IbInterfaceInfo[rawv.size()];
            rawv.copyInto(m_IbInterfaceInfos);
            rawv = updateInfoObject(m_CacheBackupDeviceRefs);
            m_CacheBackupDeviceInfos = new CacheBackupDeviceInfo[rawv.size()];
            rawv.copyInto(m_CacheBackupDeviceInfos);
            // These three reference arrays may be null. In that case the matching Info arrays are
            // left as they were, not emptied.
            if (m_ProcessorMemoryDimmRefs != null)
            {
                rawv = updateInfoObject(m_ProcessorMemoryDimmRefs);
                m_ProcessorMemoryDimmInfos = new ProcessorMemoryDimmInfo[rawv.size()];
                rawv.copyInto(m_ProcessorMemoryDimmInfos);
            }
            if (m_CacheMemoryDimmRefs != null)
            {
                rawv = updateInfoObject(m_CacheMemoryDimmRefs);
                m_CacheMemoryDimmInfos = new CacheMemoryDimmInfo[rawv.size()];
                rawv.copyInto(m_CacheMemoryDimmInfos);
            }
            if (m_DrawerRefs != null)
            {
                rawv = updateInfoObject(m_DrawerRefs);
                m_DrawerInfos = new DrawerInfo[rawv.size()];
                rawv.copyInto(m_DrawerInfos);
            }
        }

        /// <summary>
        /// Builds one info object per raw device by reflection. It looks up the constructor of the
        /// infos element type that takes the devs element type, and uses the arrays' runtime
        /// component types for this, not the declared parameter types. Each new object is
        /// registered in m_ObjectGraph, and its reference is stored at the same index in refs, so
        /// infos and refs must be at least as long as devs.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            161, 74, 108, 204, 150, 138, 127, 0, 110, 235,
            60, 255, 28, 74, 229, 61, 130, 141
        })]
        [Signature("<D::Ldevmgr/versioned/jrpc/XDRType;I::Lcom/zenmetix/apps/scom/ManagementObjectVersion;>([TD;[TI;[Lcom/zenmetix/apps/scom/ManagementObjectReference;)V")]
        private void populateDevicesArray(XDRType[] devs, ManagementObjectVersion[] infos, ManagementObjectReference[] refs)
        {
            Class infoClass = java.lang.Object.instancehelper_getClass(infos).getComponentType();
            Class deviceClass = java.lang.Object.instancehelper_getClass(devs).getComponentType();
            // Any failure, such as a missing constructor or an exception thrown by one, is only
            // logged. Entries from the failing index onward are left unfilled, and those already
            // built stay registered.
            try
            {
                Constructor constructor = infoClass.getConstructor(new Class[] { deviceClass });
                for (int i = 0; i < devs.Length; i++)
                {
                    infos[i] = (ManagementObjectVersion)constructor.newInstance(new object[] { devs[i] });
                    m_ObjectGraph.updateManagementObject(infos[i]);
                    refs[i] = infos[i].getReference();
                }
            }
            catch (System.Exception exc)
            {
                Trace.printStackTrace(0, Level.WARNING, exc);
            }
        }

        /// <summary>
        /// Turns a null device array into an empty array of element type cls, so callers can
        /// iterate without a null check; a non-null array is returned unchanged.
        /// </summary>
        [LineNumberTable(new byte[] { 161, 51, 134, 146 })]
        [Signature("<T:Ljava/lang/Object;>(Ljava/lang/Class<TT;>;[TT;)[TT;")]
        private object[] getDevicesNotNull(Class cls, object[] dev)
        {
            if (dev == null)
            {
                return (object[])Array.newInstance(cls, 0);
            }
            return dev;
        }

        /// <summary>
        /// Creates an info array of element type cls with the same length as devs and hands it to
        /// the reflective overload. The caller receives the results only through refs and the
        /// object graph.
        /// </summary>
        [LineNumberTable(new byte[] { 161, 109, 115, 110 })]
        [Signature("<D::Ldevmgr/versioned/jrpc/XDRType;I::Ldevmgr/versioned/jrpc/XDRType;:Lcom/zenmetix/apps/scom/ManagementObjectVersion;>([TD;Ljava/lang/Class<TI;>;[Lcom/zenmetix/apps/scom/ManagementObjectReference;)V")]
        private void populateDevicesArray(XDRType[] devs, Class cls, ManagementObjectReference[] refs)
        {
            XDRType[] infos = (XDRType[])(object)Array.newInstance(cls, devs.Length);
            populateDevicesArray(devs, (ManagementObjectVersion[])(object)infos, refs);
        }

        /// <summary>
        /// Resolves each reference through m_ObjectGraph and returns the objects to expose, in
        /// reference order. Each kept object has swizzleReferences called with the graph first.
        /// Null references are traced on every call, and references that do not resolve are traced
        /// only when tracing level 79 is on; both are skipped. An empty refs array yields an empty
        /// vector, not null.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            182, 201, 198, 138, 141, 111, 134, 139, 150, 197,
            204, 139, 135, 171, byte.MaxValue, 80, 69, 5, 98, 200,
            240, 70, 139, 182, 242, 73, 139, 176, 236, 70,
            140, byte.MaxValue, 45, 75, 236, 159, 178, 233, 160, 83
        })]
        private Vector updateInfoObject(ManagementObjectReference[] refs)
        {
            Vector infos = new Vector();
            for (int i = 0; i < refs.Length; i++)
            {
                if (!refs[i].isNull())
                {
                    ManagementObjectVersion managementObjectVersion = m_ObjectGraph.resolveReference(refs[i]);
                    if (managementObjectVersion != null)
                    {
                        // SFPs whose status value is 3 are dropped before swizzling, so they are
                        // neither resolved further nor returned.
                        if (managementObjectVersion is SfpInfo && ((SfpInfo)managementObjectVersion).getStatus().getValue() == 3)
                        {
                        }
                        else
                        {
                            managementObjectVersion.swizzleReferences(m_ObjectGraph);
                            if (managementObjectVersion is ComponentWithLocation)
                            {
                                ComponentWithLocation componentWithLocation = (ComponentWithLocation)managementObjectVersion;
                                if (Trace.isTracing(0))
                                {
                                    // Errors from the name and position getters are only traced,
                                    // so a failing getter cannot stop the walk.
                                    try
                                    {
                                        Trace.println(0, new StringBuilder().append("updateInfoObject: ").append(componentWithLocation.getName()).append(", ").append(componentWithLocation.getPositionName()).toString());
                                    }
                                    catch (System.Exception e)
                                    {
                                        Trace.printStackTrace(0, e);
                                    }
                                }
                                // Located components that report no tray are left out of the
                                // result. A removed drive in this state is kept in
                                // m_VirtualDriveList, which swizzleReferences turns into
                                // m_VirtualDriveInfo.
                                if (componentWithLocation.getLocationInfo().getTrayInfo() == null)
                                {
                                    if (managementObjectVersion is DriveInfo && ((DriveInfo)managementObjectVersion).getStatus().getValue() == DriveStatus.REMOVED_int)
                                    {
                                        m_VirtualDriveList.add(managementObjectVersion);
                                    }
                                    continue;
                                }
                            }
                            // Volumes are also indexed by their reference. put overwrites any
                            // earlier entry, so the map keeps the latest object for each reference
                            // across rebuilds.
                            if (managementObjectVersion is VolumeInfo)
                            {
                                m_VolumeReferenceHashMap.put(refs[i], managementObjectVersion);
                            }
                            infos.addElement(managementObjectVersion);
                        }
                    }
                    else if (Trace.isTracing(79))
                    {
                        Trace.println(79, new StringBuilder().append("**** StorageArrayInfo: Object graph contains bad ").append(java.lang.Object.instancehelper_getClass(refs[i]).getName()).append(" ").append(Trace.bytesToString(refs[i].getRawRef())).toString());
                    }
                }
                else
                {
                    Trace.println(79, "**** StorageArrayInfo: Object graph contains a null reference ");
                }
            }
            return infos;
        }

        /// <summary>
        /// Returns the drives whose volume group reference equals volGroupRef, in the order of
        /// allDrives. Drives that belong to no group are skipped, and no match gives an empty
        /// array.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            162, 246, 104, 96, 128, 138, 105, 215, 233, 57,
            230, 74, 108, 103
        })]
        private DriveInfo[] getRequestedDriveInfosInVolGroup(VolumeGroupRef volGroupRef, DriveInfo[] allDrives)
        {
            Vector drives = new Vector(allDrives.Length);
            for (int i = 0; i < allDrives.Length; i++)
            {
                VolumeGroupInfo volumeGroupInfo = allDrives[i].getVolumeGroupInfo();
                if (volumeGroupInfo != null && volumeGroupInfo.getReference().equals(volGroupRef))
                {
                    drives.addElement(allDrives[i]);
                }
            }
            DriveInfo[] result = new DriveInfo[drives.size()];
            drives.copyInto(result);
            return result;
        }

        /// <summary>
        /// Linear search of m_MetadataVolumeInfo, comparing references with equals. Returns the
        /// first metadata volume whose associated volume has the same reference as volume, or null
        /// when none matches.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            177, 172, 96, 128, 103, 143, 142, 145, 233, 58,
            230, 73
        })]
        public virtual MetadataVolumeInfo getMetadataVolumeInfoFor(VolumeInfo volume)
        {
            ManagementObjectReference reference = volume.getReference();
            for (int i = 0; i < m_MetadataVolumeInfo.Length; i++)
            {
                VolumeInterface associatedVolumeInfo = m_MetadataVolumeInfo[i].getAssociatedVolumeInfo();
                if (reference.equals(associatedVolumeInfo.getReference()))
                {
                    return m_MetadataVolumeInfo[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the array built by the last swizzleReferences itself, not a copy, so callers
        /// share it.
        /// </summary>
        public virtual VolumeGroupInfo[] getVolumeGroupInfos()
        {
            return m_VolumeGroupInfo;
        }

        public virtual ClusterInfo[] getClusterInfos()
        {
            return m_ClusterInfo;
        }

        public virtual LunMappingInfo[] getLunMappingInfos()
        {
            return m_LunMappingInfo;
        }

        public virtual HostInfo[] getHostInfos()
        {
            return m_HostInfo;
        }

        [LineNumberTable(new byte[]
        {
            174, 171, 103, 134, 138, 141, 240, 60, 230, 74,
            139, 140, 236, 69, 215, 108, 146, 134
        })]
        public virtual HostValuesIndex[] getHostValuesIndexes()
        {
            // Recomputed on each call from the base class's host-specific values. Each valid entry
            // keeps its position in that list as its index.
            HostSpecificValues[] hostSpecificVals = base.getHostSpecificVals();
            ArrayList validIndexes = new ArrayList();
            for (int i = 0; i < hostSpecificVals.Length; i++)
            {
                if (HostValuesIndex.isValidHostType(hostSpecificVals[i]))
                {
                    validIndexes.add(new HostValuesIndex(hostSpecificVals[i], i));
                }
            }
            // When no entry is valid, a single placeholder is added using the default host port
            // type index, so callers always get at least one element.
            if (validIndexes.size() == 0)
            {
                if (Trace.isTracing(79))
                {
                    Trace.println(79, "StorageArrayInfo: No valid host types were returned from the ObjectBundle. Creating a fake default entry.");
                }
                validIndexes.add(HostValuesIndex.createBasicHostValuesIndex("No Valid Host Types", getDefaultHostPortTypeIndex()));
            }
            HostValuesIndex[] indexes = new HostValuesIndex[validIndexes.size()];
            indexes = (HostValuesIndex[])validIndexes.toArray(indexes);
            // Sorted by HostValuesIndex's own ordering, so array position no longer matches the
            // stored index; look entries up with getIndex, as getHostValuesByIndex does.
            Arrays.sort(indexes);
            return indexes;
        }

        [LineNumberTable(new byte[]
        {
            174, 64, 103, 134, 162, 138, 147, 228, 60, 230,
            71
        })]
        public virtual HostInfo getHostInfoFor(string hostName)
        {
            // Compares names with case-sensitive String.equals against each host label and returns
            // the first match. A null name gives null without searching.
            HostInfo[] hostInfos = getHostInfos();
            if (hostName == null)
            {
                return null;
            }
            for (int i = 0; i < hostInfos.Length; i++)
            {
                string hostLabel = hostInfos[i].getHostLabel();
                if (java.lang.String.instancehelper_equals(hostName, hostLabel))
                {
                    return hostInfos[i];
                }
            }
            return null;
        }

        [LineNumberTable(new byte[]
        {
            175, 28, 135, 162, 135, 138, 142, 228, 60, 230,
            72
        })]
        public virtual HostValuesIndex getHostValuesByIndex(int osIndex)
        {
            // -1 is treated as no selection and returns null at once.
            if (osIndex == -1)
            {
                return null;
            }
            // Matches on the stored index, meaning the entry's position in the host-specific
            // values, not its position in the sorted array. Because the array is rebuilt on each
            // call, repeated lookups repeat that work.
            HostValuesIndex[] hostValuesIndexes = getHostValuesIndexes();
            for (int i = 0; i < hostValuesIndexes.Length; i++)
            {
                if (hostValuesIndexes[i].getIndex() == osIndex)
                {
                    return hostValuesIndexes[i];
                }
            }
            return null;
        }

        [LineNumberTable(new byte[]
        {
            175, 181, 141, 135, 135
        })]
        public virtual int getHostOSTypeIndex(HostInfo localHost)
        {
            // Any negative result falls back to the default index. Examples: an unknown host label
            // gives -1 from getHostTypeNumberFromHostName, and a host whose own type index is
            // negative is treated the same way.
            int hostTypeIndex = getHostTypeNumberFromHostName(localHost.getHostLabel());
            if (hostTypeIndex < 0)
            {
                hostTypeIndex = getDefaultHostPortTypeIndex();
            }
            return hostTypeIndex;
        }

        [LineNumberTable(new byte[] { 174, 150, 136 })]
        public virtual int getHostTypeNumberFromHostName(string hostName)
        {
            // -1 marks a name with no matching host; otherwise the host's own type index is
            // returned unchanged.
            int hostTypeIndex = 0;
            HostInfo hostInfo = getHostInfoFor(hostName);
            if (hostInfo == null)
            {
                hostTypeIndex = -1;
            }
            else
            {
                hostTypeIndex = hostInfo.getHostTypeIndex();
            }
            return hostTypeIndex;
        }

        public virtual HostPortInfo[] getHostPortInfos()
        {
            return m_HostPortInfo;
        }

        [LineNumberTable(new byte[]
        {
            179, 47, 103, 138, 147, 235, 60, 230, 72
        })]
        [Obsolete]
        public virtual bool isPremiumFeatureEnabled(int capability)
        {
            // Only the first feature whose capability value matches is considered. Its enabled
            // flag is returned, and false is returned when no feature matches.
            PremiumFeature[] premiumFeatures = getPremiumFeatures();
            for (int i = 0; i < premiumFeatures.Length; i++)
            {
                if (premiumFeatures[i].getCapability().getValue() == capability)
                {
                    return premiumFeatures[i].getIsEnabled();
                }
            }
            return false;
        }

        [LineNumberTable(new byte[]
        {
            179, 73, 103, 138, 147, 255, 3, 60, 230, 73
        })]
        [Obsolete]
        public virtual bool isPremiumFeatureEnabledAndCompliant(int capability)
        {
            // Like isPremiumFeatureEnabled, but the first matching feature must be both enabled
            // and compliant.
            PremiumFeature[] premiumFeatures = getPremiumFeatures();
            for (int i = 0; i < premiumFeatures.Length; i++)
            {
                if (premiumFeatures[i].getCapability().getValue() == capability)
                {
                    return premiumFeatures[i].getIsEnabled() && premiumFeatures[i].getIsCompliant();
                }
            }
            return false;
        }

        [LineNumberTable(new byte[]
        {
            178, 247, 162, 103, 138, 142, 98, 229, 59, 230,
            72
        })]
        [Obsolete]
        public virtual bool isCapabilityEnabled(int capability)
        {
            // True as soon as the value appears in the capability list; an empty list gives false.
            bool enabled = false;
            Capability[] capabilities = getCapabilities();
            for (int i = 0; i < capabilities.Length; i++)
            {
                if (capabilities[i].getValue() == capability)
                {
                    enabled = true;
                    break;
                }
            }
            return enabled;
        }

        [LineNumberTable(new byte[] { 179, 220, 141, 162 })]
        public virtual bool isStagedDownloadSupported()
        {
            // Reports whether the capability list contains the value 15.
            if (isCapabilityEnabled(15))
            {
                return true;
            }
            return false;
        }
    }
}
