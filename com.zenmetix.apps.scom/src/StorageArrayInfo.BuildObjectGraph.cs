/*
 * Turns one ObjectBundle snapshot of a storage array into management objects. For each kind of
 * component, volume, mapping and host interface, it wraps the raw symbol objects, hands the
 * wrappers to m_ObjectGraph through updateManagementObject, and keeps the returned references in a
 * per-kind ManagementObjectReference array on this StorageArrayInfo. Most kinds follow the same
 * three steps: getDevicesNotNull fetches the list, a reference array is sized to it, and
 * populateDevicesArray fills it. Drives, volumes, the access volume and host interfaces are
 * wrapped by hand because each item needs extra work. Along the way it sets the summary flags
 * m_ContainsFreeSpace, m_ContainsFreeDrives and m_BatteryInConfig.
 */
namespace com.zenmetix.apps.scom
{

public partial class StorageArrayInfo : global::devmgr.versioned.symbol.StorageArray
{
/// <summary>
/// Builds every reference array for the array from a single bundle. Reads come from the top-level
/// bundle and from its component, storage pool, high-level volume, ghost volume and consistency
/// group sub-bundles. The three flags touched here are only ever set in one direction (free space
/// to true, battery-in-config to false) and are never reset, so their starting values must be set
/// before this runs.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private void buildObjectGraph(global::devmgr.versioned.symbol.ObjectBundle bundle)
{
// Read once up front because each volume below receives this whole list. It is read straight from
// the bundle, not through getDevicesNotNull like most other lists.
global::devmgr.versioned.symbol.DVEVolume[] dveVolumes = bundle.getDveVol();
// getDevicesNotNull takes the element class literal and the raw list and returns an Object, hence
// the cast back to the typed array on every call of this pattern.
global::devmgr.versioned.symbol.Tray[] trays = (global::devmgr.versioned.symbol.Tray[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Tray>.Value, bundle.getTray())
;
// Each reference array is allocated at the source list's length before populateDevicesArray runs,
// so a list of length 0 gives an empty array rather than leaving the field unset.
this.m_TrayRef = new ManagementObjectReference[trays.Length];
// This overload takes a wrapper class literal instead of an info array, so only the references are
// kept on this object, not the TrayInfo wrappers themselves.
this.populateDevicesArray(trays, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.TrayInfo>.Value, this.m_TrayRef);
// Drives are read directly from the bundle and wrapped in an explicit loop, because each one must
// also be checked for availability.
global::devmgr.versioned.symbol.Drive[] drives = bundle.getDrive();
this.m_DriveRef = new ManagementObjectReference[drives.Length];
int i;
for (i = 0; i < drives.Length; i++)
{
// Wrap, register, then store the reference at the same index, so m_DriveRef[i] always corresponds
// to drives[i].
com.zenmetix.apps.scom.DriveInfo driveInfo = new com.zenmetix.apps.scom.DriveInfo(drives[i]);
this.m_ObjectGraph.updateManagementObject(driveInfo);
this.m_DriveRef[i] = driveInfo.getReference();
// The availability check is skipped once any earlier source has set m_ContainsFreeSpace. For
// drives [unavailable, available, available], the flags are set at i = 1 and getAvailable is not
// called at i = 2. Every drive is still registered. Because the test reads m_ContainsFreeSpace
// rather than m_ContainsFreeDrives, a true value left from before this call also stops
// m_ContainsFreeDrives from being set.
if (!this.m_ContainsFreeSpace)
{
if (driveInfo.getAvailable())
{
this.m_ContainsFreeSpace = true;
this.m_ContainsFreeDrives = true;
}
}
}
// Most hardware lists from here on come from this component sub-bundle. Controllers, channel
// ports, volumes and later groups come from the top-level bundle or other sub-bundles.
global::devmgr.versioned.symbol.ComponentBundle cBundle = bundle.getComponentBundle();
global::devmgr.versioned.symbol.Fan[] fans = (global::devmgr.versioned.symbol.Fan[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Fan>.Value, cBundle.getFan())
;
this.m_FanRef = new ManagementObjectReference[fans.Length];
// For fans and the other component kinds with an m_*Infos field, an info array of the same length
// is passed to populateDevicesArray alongside the reference array. The wrappers are therefore kept
// on this object as well as their references.
this.m_FanInfos = new com.zenmetix.apps.scom.FanInfo[fans.Length];
this.populateDevicesArray(fans, this.m_FanInfos, this.m_FanRef);
global::devmgr.versioned.symbol.Alarm[] alarms = (global::devmgr.versioned.symbol.Alarm[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Alarm>.Value, cBundle.getAlarm());
this.m_AlarmRef = new ManagementObjectReference[alarms.Length];
this.m_AlarmInfos = new com.zenmetix.apps.scom.AlarmInfo[alarms.Length];
this.populateDevicesArray(alarms, this.m_AlarmInfos, this.m_AlarmRef);
global::devmgr.versioned.symbol.Battery[] batteries = ((global::devmgr.versioned.symbol.Battery[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Battery>.Value, cBundle.getBattery()))
;
this.m_BatteryRef = new ManagementObjectReference[batteries.Length];
this.m_BatteryInfos = new com.zenmetix.apps.scom.BatteryInfo[batteries.Length];
this.populateDevicesArray(batteries, this.m_BatteryInfos, this.m_BatteryRef);
// This loop reads m_BatteryInfos[i] directly, so it depends on populateDevicesArray having filled
// every slot of the info array allocated just above.
for (i = 0; i < batteries.Length; ++i)
{
// If any battery's status value is 7 or 8, m_BatteryInConfig is cleared. Any other value leaves it
// unchanged, so one matching battery is enough, and nothing here sets it back to true.
switch (this.m_BatteryInfos[i].getStatus().getValue())
{
case 7:
case 8:
this.m_BatteryInConfig = false;
break;
}
}
global::devmgr.versioned.symbol.PowerSupply[] powerSupplies = (global::devmgr.versioned.symbol.PowerSupply[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.PowerSupply>.Value, cBundle.getPowerSupply());
this.m_PowerSupplyRef = new ManagementObjectReference[powerSupplies.Length];
this.m_PowerSupplyInfos = new com.zenmetix.apps.scom.PowerSupplyInfo[powerSupplies.Length];
this.populateDevicesArray(powerSupplies, this.m_PowerSupplyInfos, this.m_PowerSupplyRef);
global::devmgr.versioned.symbol.ThermalSensor[] thermalSensors = (global::devmgr.versioned.symbol.ThermalSensor[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.ThermalSensor>.Value, cBundle.getThermalSensor())
;
this.m_ThermalSensorRef = new ManagementObjectReference[thermalSensors.Length];
this.m_ThermalSensorInfos = new com.zenmetix.apps.scom.ThermalSensorInfo[thermalSensors.Length];
this.populateDevicesArray(thermalSensors, this.m_ThermalSensorInfos, this.m_ThermalSensorRef);
global::devmgr.versioned.symbol.Esm[] esms = (global::devmgr.versioned.symbol.Esm[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Esm>.Value, cBundle.getEsm());
this.m_EsmRef = new ManagementObjectReference[esms.Length];
this.m_EsmInfos = new com.zenmetix.apps.scom.EsmInfo[esms.Length];
this.populateDevicesArray(esms, this.m_EsmInfos, this.m_EsmRef);
global::devmgr.versioned.symbol.Ups[] upsDevices = (global::devmgr.versioned.symbol.Ups[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Ups>.Value, cBundle.getUps());
this.m_UpsRef = new ManagementObjectReference[upsDevices.Length];
this.m_UpsInfos = new com.zenmetix.apps.scom.UpsInfo[upsDevices.Length];
this.populateDevicesArray(upsDevices, this.m_UpsInfos, this.m_UpsRef);
global::devmgr.versioned.symbol.Minihub[] minihubs = (global::devmgr.versioned.symbol.Minihub[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Minihub>.Value, cBundle.getMinihub())
;
// The field names carry "All" here, but the pattern is the same: every minihub from the component
// bundle, in source order.
this.m_AllMinihubRef = new ManagementObjectReference[minihubs.Length];
this.m_AllMinihubInfos = new com.zenmetix.apps.scom.MinihubInfo[minihubs.Length];
this.populateDevicesArray(minihubs, this.m_AllMinihubInfos, this.m_AllMinihubRef);
global::devmgr.versioned.symbol.Gbic[] gbics = (global::devmgr.versioned.symbol.Gbic[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Gbic>.Value, cBundle.getGbic())
;
this.m_GbicRef = new ManagementObjectReference[gbics.Length];
this.m_GbicInfos = new com.zenmetix.apps.scom.GbicInfo[gbics.Length];
this.populateDevicesArray(gbics, this.m_GbicInfos, this.m_GbicRef);
global::devmgr.versioned.symbol.HostBoard[] hostBoards = (global::devmgr.versioned.symbol.HostBoard[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.HostBoard>.Value, cBundle.getHostBoard())
;
// Host boards are wrapped here into m_HostBoardInfos. The raw HostBoard symbols are stored
// separately in m_HostBoards further down.
this.m_HostBoardRef = new ManagementObjectReference[hostBoards.Length];
this.m_HostBoardInfos = new com.zenmetix.apps.scom.HostBoardInfo[hostBoards.Length];
this.populateDevicesArray(hostBoards, this.m_HostBoardInfos, this.m_HostBoardRef);
global::devmgr.versioned.symbol.Sfp[] sfps = (global::devmgr.versioned.symbol.Sfp[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Sfp>.Value, cBundle.getSfp());
this.m_SfpRef = new ManagementObjectReference[sfps.Length];
this.m_SfpInfos = new com.zenmetix.apps.scom.SfpInfo[sfps.Length];
this.populateDevicesArray(sfps, this.m_SfpInfos, this.m_SfpRef);
global::devmgr.versioned.symbol.InterconnectCRU[] interconnectCRUs = (global::devmgr.versioned.symbol.InterconnectCRU[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.InterconnectCRU>.Value, cBundle.getInterconnectCRU())
;
this.m_InterconnectCRURef = new ManagementObjectReference[interconnectCRUs.Length];
this.m_InterconnectCRUInfos = new com.zenmetix.apps.scom.InterconnectCRUInfo[interconnectCRUs.Length];
this.populateDevicesArray(interconnectCRUs, this.m_InterconnectCRUInfos, this.m_InterconnectCRURef);
global::devmgr.versioned.symbol.SupportCRU[] supportCRUs = (global::devmgr.versioned.symbol.SupportCRU[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.SupportCRU>.Value, cBundle.getSupportCRU())
;
this.m_SupportCRURef = new ManagementObjectReference[supportCRUs.Length];
this.m_SupportCRUInfos = new com.zenmetix.apps.scom.SupportCRUInfo[supportCRUs.Length];
this.populateDevicesArray(supportCRUs, this.m_SupportCRUInfos, this.m_SupportCRURef);
// Controllers are read from the top-level bundle, and only references are kept. The raw controller
// list is fetched again later for the host-interface scan.
global::devmgr.versioned.symbol.Controller[] controllers = (global::devmgr.versioned.symbol.Controller[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Controller>.Value, bundle.getController())
;
this.m_ControllerRef = new ManagementObjectReference[controllers.Length];
this.populateDevicesArray(controllers, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.ControllerInfo>.Value, this.m_ControllerRef);
// Channel ports come from the storage array symbol's channel port locations (bundle.getSa()), not
// from the component bundle.
global::devmgr.versioned.symbol.ChannelPort[] channelPorts = (global::devmgr.versioned.symbol.ChannelPort[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.ChannelPort>.Value, bundle.getSa().getChannelPortLocations())
;
this.m_ChannelPortRef = new ManagementObjectReference[channelPorts.Length];
this.m_ChannelPortInfos = new com.zenmetix.apps.scom.ChannelPortInfo[channelPorts.Length];
this.populateDevicesArray(channelPorts, this.m_ChannelPortInfos, this.m_ChannelPortRef);
global::devmgr.versioned.symbol.SasExpander[] sasExpanders = (global::devmgr.versioned.symbol.SasExpander[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.SasExpander>.Value, cBundle.getSasExpander())
;
this.m_SasExpanderRef = new ManagementObjectReference[sasExpanders.Length];
// The info array for SAS expanders is stored in m_SasExpanders, without the "Infos" suffix the
// other kinds use.
this.m_SasExpanders = new com.zenmetix.apps.scom.SasExpanderInfo[sasExpanders.Length];
this.populateDevicesArray(sasExpanders, this.m_SasExpanders, this.m_SasExpanderRef);
// Volumes are wrapped by hand so that DVE status can be applied to each one before it is
// registered.
global::devmgr.versioned.symbol.Volume[] volumes = (global::devmgr.versioned.symbol.Volume[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Volume>.Value, bundle.getVolume())
;
this.m_VolumeRef = new ManagementObjectReference[volumes.Length];
for (i = 0; i < volumes.Length; i++)
{
com.zenmetix.apps.scom.VolumeInfo volumeInfo = new com.zenmetix.apps.scom.VolumeInfo(volumes[i]);
// setDVEStatus receives the full DVE list, not a per-volume match, and is only called when that
// list is non-empty. With zero DVE volumes, each VolumeInfo keeps whatever DVE state its
// constructor gave it.
if (dveVolumes.Length != 0)
volumeInfo.setDVEStatus(dveVolumes);
// Registration happens after setDVEStatus, so the graph is updated with the volume's DVE state
// already applied.
this.m_ObjectGraph.updateManagementObject(volumeInfo);
this.m_VolumeRef[i] = volumeInfo.getReference();
}
// There is a single access volume per array symbol. It is wrapped and registered unconditionally,
// and one reference is kept rather than an array.
global::devmgr.versioned.symbol.AccessVolume accessVolume = bundle.getSa().getAccessVolume();
com.zenmetix.apps.scom.AccessVolumeInfo accessVolumeInfo = new com.zenmetix.apps.scom.AccessVolumeInfo(accessVolume);
this.m_ObjectGraph.updateManagementObject(accessVolumeInfo);
this.m_AccessVolumeRef = accessVolumeInfo.getReference();
global::devmgr.versioned.symbol.VolumeGroup[] volumeGroups = (global::devmgr.versioned.symbol.VolumeGroup[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.VolumeGroup>.Value, bundle.getVolumeGroup())
;
this.m_VolumeGroupRef = new ManagementObjectReference[volumeGroups.Length];
this.populateDevicesArray(volumeGroups, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.VolumeGroupInfo>.Value, this.m_VolumeGroupRef);
// Free extents are the second source for m_ContainsFreeSpace. Any extent at all sets it, even when
// no drive was available, but m_ContainsFreeDrives is left as the drive loop set it.
global::devmgr.versioned.symbol.FreeExtent[] freeExtents = (global::devmgr.versioned.symbol.FreeExtent[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.FreeExtent>.Value, bundle.getFreeExtent())
;
this.m_FreeExtentRef = new ManagementObjectReference[freeExtents.Length];
this.populateDevicesArray(freeExtents, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.FreeExtentInfo>.Value, this.m_FreeExtentRef);
if (freeExtents.Length > 0)
this.m_ContainsFreeSpace = true;
// Clusters, hosts, host ports, targets, initiators and LUN mappings all come from this storage
// pool sub-bundle, each handled with the class-literal overload.
global::devmgr.versioned.symbol.StoragePoolBundle spBundle = bundle.getStoragePoolBundle();
global::devmgr.versioned.symbol.Cluster[] clusters = (global::devmgr.versioned.symbol.Cluster[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Cluster>.Value, spBundle.getCluster())
;
this.m_ClusterRef = new ManagementObjectReference[clusters.Length];
this.populateDevicesArray(clusters, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.ClusterInfo>.Value, this.m_ClusterRef);
global::devmgr.versioned.symbol.Host[] hosts = (global::devmgr.versioned.symbol.Host[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Host>.Value, spBundle.getHost())
;
this.m_HostRef = new ManagementObjectReference[hosts.Length];
this.populateDevicesArray(hosts, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.HostInfo>.Value, this.m_HostRef);
global::devmgr.versioned.symbol.HostPort[] hostPorts = (global::devmgr.versioned.symbol.HostPort[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.HostPort>.Value, spBundle.getHostPort())
;
this.m_HostPortRef = new ManagementObjectReference[hostPorts.Length];
this.populateDevicesArray(hostPorts, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.HostPortInfo>.Value, this.m_HostPortRef);
global::devmgr.versioned.symbol.Target[] targets = (global::devmgr.versioned.symbol.Target[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Target>.Value, spBundle.getTarget())
;
this.m_TargetRefs = new ManagementObjectReference[targets.Length];
this.populateDevicesArray(targets, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.TargetInfo>.Value, this.m_TargetRefs);
global::devmgr.versioned.symbol.Initiator[] initiators = (global::devmgr.versioned.symbol.Initiator[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Initiator>.Value, spBundle.getInitiator())
;
this.m_InitiatorRefs = new ManagementObjectReference[initiators.Length];
this.populateDevicesArray(initiators, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.InitiatorInfo>.Value, this.m_InitiatorRefs);
global::devmgr.versioned.symbol.LUNMapping[] lunMappings = (global::devmgr.versioned.symbol.LUNMapping[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.LUNMapping>.Value, spBundle.getLunMapping())
;
this.m_LunMappingRef = new ManagementObjectReference[lunMappings.Length];
this.populateDevicesArray(lunMappings, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.LunMappingInfo>.Value, this.m_LunMappingRef);
// Snapshot, metadata, mirror proxy, remote volumes and volume copies come from this high-level
// volume sub-bundle. Ghost volumes, the exception, come from their own bundle just below.
global::devmgr.versioned.symbol.HLVolumeBundle hlBundle = bundle.getHighLevelVolBundle();
global::devmgr.versioned.symbol.SnapshotVolume[] snapshotVols = (global::devmgr.versioned.symbol.SnapshotVolume[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.SnapshotVolume>.Value, hlBundle.getSnapshotVol())
;
this.m_SnapshotRef = new ManagementObjectReference[snapshotVols.Length];
this.populateDevicesArray(snapshotVols, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.SnapshotVolumeInfo>.Value, this.m_SnapshotRef);
global::devmgr.versioned.symbol.GhostVolBundle ghostVolBundle = bundle.getGhostVolBundle();
global::devmgr.versioned.symbol.GhostVolume[] ghostVols = (global::devmgr.versioned.symbol.GhostVolume[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.GhostVolume>.Value, ghostVolBundle.getGhostVol())
;
this.m_GhostVolumeRef = new ManagementObjectReference[ghostVols.Length];
this.populateDevicesArray(ghostVols, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.GhostVolumeInfo>.Value, this.m_GhostVolumeRef);
global::devmgr.versioned.symbol.MetadataVolume[] metadataVols = (global::devmgr.versioned.symbol.MetadataVolume[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.MetadataVolume>.Value, hlBundle.getMetadataVol())
;
this.m_MetadataVolumeRef = new ManagementObjectReference[metadataVols.Length];
this.populateDevicesArray(metadataVols, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.MetadataVolumeInfo>.Value, this.m_MetadataVolumeRef);
global::devmgr.versioned.symbol.MirrorProxyVolume[] mirrorProxyVols = (global::devmgr.versioned.symbol.MirrorProxyVolume[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.MirrorProxyVolume>.Value, hlBundle.getMirrorVol())
;
this.m_MirrorProxyVolumeRef = new ManagementObjectReference[mirrorProxyVols.Length];
this.populateDevicesArray(mirrorProxyVols, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.MirrorProxyVolumeInfo>.Value, this.m_MirrorProxyVolumeRef);
global::devmgr.versioned.symbol.RemoteVolume[] remoteVols = (global::devmgr.versioned.symbol.RemoteVolume[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.RemoteVolume>.Value, hlBundle.getRemoteVol())
;
this.m_RemoteVolumeRef = new ManagementObjectReference[remoteVols.Length];
this.populateDevicesArray(remoteVols, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.RemoteVolumeInfo>.Value, this.m_RemoteVolumeRef);
global::devmgr.versioned.symbol.VolumeCopy[] volumeCopies = (global::devmgr.versioned.symbol.VolumeCopy[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.VolumeCopy>.Value, hlBundle.getVolumeCopy())
;
this.m_VolumeCopyRef = new ManagementObjectReference[volumeCopies.Length];
this.populateDevicesArray(volumeCopies, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.VolumeCopyInfo>.Value, this.m_VolumeCopyRef);
// Consistency groups come from their own sub-bundle and are wrapped as MirrorConsistencyGroupInfo.
global::devmgr.versioned.symbol.ConsistencyGroup[] mirrorConsistencyGroups = ((global::devmgr.versioned.symbol.ConsistencyGroup[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.ConsistencyGroup>.Value, bundle.getConsistencyGroupBundle().getConsistencyGroup()))
;
this.m_MirrorConsistencyGroupRef = new ManagementObjectReference[mirrorConsistencyGroups.Length];
this.populateDevicesArray(mirrorConsistencyGroups, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.MirrorConsistencyGroupInfo>.Value, this.m_MirrorConsistencyGroupRef);
// Keeps the raw HostBoard symbols, fetched a second time through getDevicesNotNull from the same
// component list used for m_HostBoardInfos above.
this.m_HostBoards = (global::devmgr.versioned.symbol.HostBoard[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.HostBoard>.Value, cBundle.getHostBoard())
;
// Interface counts are not known in advance because they are spread across controllers. They are
// collected in growable lists first and copied into arrays at the end.
global::java.util.ArrayList iscsiInterfaceArray = new global::java.util.ArrayList();
global::java.util.ArrayList ibInterfaceArray = new global::java.util.ArrayList();
// The controller list is reread from the bundle here directly, without getDevicesNotNull, and
// replaces the array used earlier.
controllers = bundle.getController();
i = 0;
while (i < controllers.Length)
{
// Every controller's host interfaces are scanned in order, so the resulting references are grouped
// by controller and then by interface position.
global::devmgr.versioned.symbol.IOInterfaceTypeData[] interfaces = controllers[i].getHostInterfaces();
int j = 0;
while (j < interfaces.Length)
{
// Only interface type values 5 and 6 produce objects. Value 5 is read through getIscsi and 6
// through getIb, and any other type is skipped without a reference. For a controller with types
// [5, 6, 5] and another with [5], this gives three iSCSI references and one Ib reference.
if (interfaces[j].getInterfaceType().getValue() == 5)
{
com.zenmetix.apps.scom.IscsiInterfaceInfo iscsi = new com.zenmetix.apps.scom.IscsiInterfaceInfo(interfaces[j].getIscsi());
// The channel port number is computed from the whole interface array of the current controller,
// not just this entry, and before the object is registered with the graph.
iscsi.calculateChannelPortNumber(interfaces);
this.m_ObjectGraph.updateManagementObject(iscsi);
iscsiInterfaceArray.add(iscsi.getReference());
}
else if (interfaces[j].getInterfaceType().getValue() == 6)
{
// Ib interfaces need no extra calculation and are registered as soon as they are constructed.
com.zenmetix.apps.scom.IbInterfaceInfo ib = new com.zenmetix.apps.scom.IbInterfaceInfo(interfaces[j].getIb());
this.m_ObjectGraph.updateManagementObject(ib);
ibInterfaceArray.add(ib.getReference());
}
++j;
}
++i;
}
// ArrayList.toArray is given an array already sized to the list, so it fills that array and
// returns it in insertion order. With no matching interfaces, the result is an empty array.
this.m_IscsiInterfaceRefs = (ManagementObjectReference[])iscsiInterfaceArray.toArray(new ManagementObjectReference[iscsiInterfaceArray.size()]);
this.m_IbInterfaceRefs = (ManagementObjectReference[])ibInterfaceArray.toArray(new ManagementObjectReference[ibInterfaceArray.size()]);
// The remaining component kinds (cache backup devices, processor and cache memory DIMMs, drawers)
// use the class-literal overload, so only their references are kept.
global::devmgr.versioned.symbol.CacheBackupDevice[] cacheBackupDevices = (global::devmgr.versioned.symbol.CacheBackupDevice[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.CacheBackupDevice>.Value, cBundle.getCacheBackupDevice())
;
this.m_CacheBackupDeviceRefs = new ManagementObjectReference[cacheBackupDevices.Length];
this.populateDevicesArray(cacheBackupDevices, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.CacheBackupDeviceInfo>.Value, this.m_CacheBackupDeviceRefs);
global::devmgr.versioned.symbol.ProcessorMemoryDimm[] processorMemoryDimms = (global::devmgr.versioned.symbol.ProcessorMemoryDimm[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.ProcessorMemoryDimm>.Value, cBundle.getProcessorMemoryDimm())
;
this.m_ProcessorMemoryDimmRefs = new ManagementObjectReference[processorMemoryDimms.Length];
this.populateDevicesArray(processorMemoryDimms, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.ProcessorMemoryDimmInfo>.Value, this.m_ProcessorMemoryDimmRefs);
global::devmgr.versioned.symbol.CacheMemoryDimm[] cacheMemoryDimms = (global::devmgr.versioned.symbol.CacheMemoryDimm[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.CacheMemoryDimm>.Value, cBundle.getCacheMemoryDimm())
;
this.m_CacheMemoryDimmRefs = new ManagementObjectReference[cacheMemoryDimms.Length];
this.populateDevicesArray(cacheMemoryDimms, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.CacheMemoryDimmInfo>.Value, this.m_CacheMemoryDimmRefs);
// Drawers are filled last. Every reference array on this object is assigned by this point, even
// for kinds the bundle lists as empty.
global::devmgr.versioned.symbol.Drawer[] drawers = (global::devmgr.versioned.symbol.Drawer[])this.getDevicesNotNull(global::ikvm.@internal.ClassLiteral<global::devmgr.versioned.symbol.Drawer>.Value, cBundle.getDrawer())
;
this.m_DrawerRefs = new ManagementObjectReference[drawers.Length];
this.populateDevicesArray(drawers, global::ikvm.@internal.ClassLiteral<com.zenmetix.apps.scom.DrawerInfo>.Value, this.m_DrawerRefs);
}
}
}
