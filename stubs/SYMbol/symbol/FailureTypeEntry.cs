// Stand-in for the SYMbol API client library: the data type FailureTypeEntry (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FailureTypeEntry : java.lang.Object
    {
        public RecFailureType recFailureType;
        public ControllerRef altCtlrBoardIdUnreadable;
        public ControllerRef baseControllerDiagFailed;
        public ComponentRef batteryCapacityWarn;
        public ComponentRef batteryConfigMismatch;
        public ComponentRef batteryExpired;
        public ComponentRef batteryFail;
        public ComponentRef batteryRemoved;
        public ComponentRef batteryStatUnknown;
        public ComponentRef batteryWarn;
        public ControllerVolumeList cacheDataLoss;
        public ControllerRef cacheMemorySizeUnsupported;
        public ControllerRef chanMiswire;
        public ChannelDegradedFailure channelDegradedFailure;
        public ChannelFailedFailure channelFailedFailure;
        public ControllerRef ctlMismatch;
        public ControllerMiswireError ctlMiswire;
        public SasPort degradedSasPort;
        public ControllerRef discreteLineFail;
        public DriveRef driveBypassedSinglePort;
        public DriveRef driveCapacityInsufficient;
        public DriveRef driveFail;
        public VolumeGroupRef driveFailImpendingHigh;
        public DriveRef driveFailImpendingLow;
        public VolumeGroupRef driveFailImpendingMed;
        public DriveRef driveIncompatiblePItype;
        public DriveLostRedundancyFailure driveRedundancyFailure;
        public DriveRef driveRef;
        public FeatureState driveTrayExpansionFeature;
        public TrayRefList driveTraysNotGroupedTogether;
        public DriveRef driveUncertified;
        public DriveRef drvBypassCauseUnknown;
        public DualMirrorPrimary dualMirrorPrimary;
        public DualMirrorSecondary dualMirrorSecondary;
        public TrayRef enclosureThermalShutdown;
        public TrayRef esmFactoryDefaultsMismatch;
        public ComponentRef esmFail;
        public TrayRef esmMiswire;
        public EsmLostRedundancyFailure esmRedundancyFailure;
        public ComponentRef esmRemoved;
        public ComponentRef esmStatUnknown;
        public ComponentRef esmUncertified;
        public ComponentRef failedCacheBackupDevice;
        public ControllerRef failedDedicatedMirrorChannel;
        public ComponentRef failedDrawerRef;
        public ComponentRef failedHostBoard;
        public VolumeCopyRef failedVolumeCopy;
        public ComponentRef fanFail;
        public ComponentRef fanRemoved;
        public ComponentRef fanStatUnknown;
        public ComponentRef fibreTrunkIncompatibleEsm;
        public FibreTrunkMiswire fibreTrunkMiswire;
        public FeatureState goldkeyFeature;
        public ComponentRef hostBoardStatUnknown;
        public HostRef hostRef;
        public ComponentRef iccCruFail;
        public ComponentRef iccCruRemoved;
        public ComponentRef iccCruStatUnknown;
        public DriveRef incompatibleDownRevDacstoreDriveRef;
        public DriveRef incompatibleSectorSizeDriveRef;
        public DriveRef incompatibleUpRevDacstoreDriveRef;
        public VolumeGroupRef incompleteVolumeGroupRef;
        public ComponentRef incorrectSupportCru;
        public ControllerRef insufficientCacheBackupDeviceCapacity;
        public LdFwVersionMismatch ldFwVersionMismatch;
        public LinkSpeedDetectionError linkSpeedDetectionError;
        public ComponentRef maxTempWarn;
        public MetadataOffline metadataOffline;
        public MirrorUnsynchronized mirrorUnsynchronized;
        public TrayRef misconfiguredEnclosure;
        public TrayRef mismatchedEepromContents;
        public DriveRef missingHotSpareDriveRef;
        public VolumeGroupRef missingVolumeGroupRef;
        public SasPort miswiredSasPort;
        public MiswiredDriveChannelList[] mixedDriveEnclosureMiswire;
        public FeatureState mixeddrivetypesFeature;
        public ControllerRef networkSetupError;
        public ComponentRef nominalTempWarn;
        public NotOnPreferredPath nonPreferredPath;
        public ControllerRef offlineCtl;
        public ComponentRef openDrawerRef;
        public VolumeGroupRef partialPresentVolumeGroupRef;
        public ControllerRef passiveCtl;
        public PathDegradedFailure pathDegradedFailure;
        public ComponentRef powerSupplyFail;
        public ComponentRef powerSupplyInvalid;
        public ComponentRef powerSupplyRemoved;
        public ComponentRef powerSupplyStatUnknown;
        public ControllerRef procMemTooSmallForCache;
        public RemoteVolNoArray remoteVolNoArray;
        public RemoteVolNoFabric remoteVolNoFabric;
        public RemoteVolNoLUN remoteVolNoLUN;
        public RemoteVolWWNChangeFailed remoteVolWWNChangeFailed;
        public ControllerRef removedCtrl;
        public DriveRef replacedDriveWrongType;
        public FullRepository repositoryFull;
        public LegacyVolRef repositoryOverThreshold;
        public PremiumFeature rvmFeature;
        public SnapshotFailure snapFail;
        public DriveRef speedMismatchDrive;
        public SpeedNegError speedNegError;
        public ControllerRef submodelMismatch;
        public ControllerRef submodelNotSet;
        public ControllerRef submodelNotSupported;
        public SupportCRURef supportCruFail;
        public ComponentRef supportCruNoInput;
        public ComponentRef supportCruRemoved;
        public ComponentRef supportCruStatUnknown;
        public ComponentRef tempSensorRemoved;
        public ComponentRef tempSensorStatUnknown;
        public ComponentRef transceiverModuleFailed;
        public ComponentRef transceiverModuleStatUnknown;
        public ComponentRef trayCodeMismatch;
        public TrayRef trayHardwareMismatch;
        public TrayRefList trayIDConflicts;
        public TrayRef trayIDMismatch;
        public TrayLostRedundancyFailure trayRedundancyFailure;
        public TrayRef twiBusFailed;
        public DriveRef unsupportedCapacityDrive;
        public DriveRef unsupportedProtocolConnection;
        public TrayRef unsupportedTray;
        public ComponentRef upsOnBattery;
        public UnreadableSectorError usmDbFullError;
        public UnreadableSectorError usmExistError;
        public VolumeGroupRef volDegraded;
        public VolumeGroupRef volFail;
        public VolumeGroupRef volFailDuringModify;
        public VolumeGroupRef volFailInterruptedWrite;
        public VolumeGroupRef volHotSpareInUse;
        public FeatureState volcopyFeature;
        public TrayRef vpdEepromCorrupted;
        public ControllerRef vpdI2cFailure;
        public ComponentRef writeProtectedCacheBackupDevice;

        public FailureTypeEntry() { }
        protected FailureTypeEntry(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual RecFailureType getRecFailureType() { return recFailureType; }
        public virtual ControllerRef getAltCtlrBoardIdUnreadable() { return altCtlrBoardIdUnreadable; }
        public virtual ControllerRef getBaseControllerDiagFailed() { return baseControllerDiagFailed; }
        public virtual ComponentRef getBatteryCapacityWarn() { return batteryCapacityWarn; }
        public virtual ComponentRef getBatteryConfigMismatch() { return batteryConfigMismatch; }
        public virtual ComponentRef getBatteryExpired() { return batteryExpired; }
        public virtual ComponentRef getBatteryFail() { return batteryFail; }
        public virtual ComponentRef getBatteryRemoved() { return batteryRemoved; }
        public virtual ComponentRef getBatteryStatUnknown() { return batteryStatUnknown; }
        public virtual ComponentRef getBatteryWarn() { return batteryWarn; }
        public virtual ControllerVolumeList getCacheDataLoss() { return cacheDataLoss; }
        public virtual ControllerRef getCacheMemorySizeUnsupported() { return cacheMemorySizeUnsupported; }
        public virtual ControllerRef getChanMiswire() { return chanMiswire; }
        public virtual ChannelDegradedFailure getChannelDegradedFailure() { return channelDegradedFailure; }
        public virtual ChannelFailedFailure getChannelFailedFailure() { return channelFailedFailure; }
        public virtual ControllerRef getCtlMismatch() { return ctlMismatch; }
        public virtual ControllerMiswireError getCtlMiswire() { return ctlMiswire; }
        public virtual SasPort getDegradedSasPort() { return degradedSasPort; }
        public virtual ControllerRef getDiscreteLineFail() { return discreteLineFail; }
        public virtual DriveRef getDriveBypassedSinglePort() { return driveBypassedSinglePort; }
        public virtual DriveRef getDriveCapacityInsufficient() { return driveCapacityInsufficient; }
        public virtual DriveRef getDriveFail() { return driveFail; }
        public virtual VolumeGroupRef getDriveFailImpendingHigh() { return driveFailImpendingHigh; }
        public virtual DriveRef getDriveFailImpendingLow() { return driveFailImpendingLow; }
        public virtual VolumeGroupRef getDriveFailImpendingMed() { return driveFailImpendingMed; }
        public virtual DriveRef getDriveIncompatiblePItype() { return driveIncompatiblePItype; }
        public virtual DriveLostRedundancyFailure getDriveRedundancyFailure() { return driveRedundancyFailure; }
        public virtual DriveRef getDriveRef() { return driveRef; }
        public virtual FeatureState getDriveTrayExpansionFeature() { return driveTrayExpansionFeature; }
        public virtual TrayRefList getDriveTraysNotGroupedTogether() { return driveTraysNotGroupedTogether; }
        public virtual DriveRef getDriveUncertified() { return driveUncertified; }
        public virtual DriveRef getDrvBypassCauseUnknown() { return drvBypassCauseUnknown; }
        public virtual DualMirrorPrimary getDualMirrorPrimary() { return dualMirrorPrimary; }
        public virtual DualMirrorSecondary getDualMirrorSecondary() { return dualMirrorSecondary; }
        public virtual TrayRef getEnclosureThermalShutdown() { return enclosureThermalShutdown; }
        public virtual TrayRef getEsmFactoryDefaultsMismatch() { return esmFactoryDefaultsMismatch; }
        public virtual ComponentRef getEsmFail() { return esmFail; }
        public virtual TrayRef getEsmMiswire() { return esmMiswire; }
        public virtual EsmLostRedundancyFailure getEsmRedundancyFailure() { return esmRedundancyFailure; }
        public virtual ComponentRef getEsmRemoved() { return esmRemoved; }
        public virtual ComponentRef getEsmStatUnknown() { return esmStatUnknown; }
        public virtual ComponentRef getEsmUncertified() { return esmUncertified; }
        public virtual ComponentRef getFailedCacheBackupDevice() { return failedCacheBackupDevice; }
        public virtual ControllerRef getFailedDedicatedMirrorChannel() { return failedDedicatedMirrorChannel; }
        public virtual ComponentRef getFailedDrawerRef() { return failedDrawerRef; }
        public virtual ComponentRef getFailedHostBoard() { return failedHostBoard; }
        public virtual VolumeCopyRef getFailedVolumeCopy() { return failedVolumeCopy; }
        public virtual ComponentRef getFanFail() { return fanFail; }
        public virtual ComponentRef getFanRemoved() { return fanRemoved; }
        public virtual ComponentRef getFanStatUnknown() { return fanStatUnknown; }
        public virtual ComponentRef getFibreTrunkIncompatibleEsm() { return fibreTrunkIncompatibleEsm; }
        public virtual FibreTrunkMiswire getFibreTrunkMiswire() { return fibreTrunkMiswire; }
        public virtual FeatureState getGoldkeyFeature() { return goldkeyFeature; }
        public virtual ComponentRef getHostBoardStatUnknown() { return hostBoardStatUnknown; }
        public virtual HostRef getHostRef() { return hostRef; }
        public virtual ComponentRef getIccCruFail() { return iccCruFail; }
        public virtual ComponentRef getIccCruRemoved() { return iccCruRemoved; }
        public virtual ComponentRef getIccCruStatUnknown() { return iccCruStatUnknown; }
        public virtual DriveRef getIncompatibleDownRevDacstoreDriveRef() { return incompatibleDownRevDacstoreDriveRef; }
        public virtual DriveRef getIncompatibleSectorSizeDriveRef() { return incompatibleSectorSizeDriveRef; }
        public virtual DriveRef getIncompatibleUpRevDacstoreDriveRef() { return incompatibleUpRevDacstoreDriveRef; }
        public virtual VolumeGroupRef getIncompleteVolumeGroupRef() { return incompleteVolumeGroupRef; }
        public virtual ComponentRef getIncorrectSupportCru() { return incorrectSupportCru; }
        public virtual ControllerRef getInsufficientCacheBackupDeviceCapacity() { return insufficientCacheBackupDeviceCapacity; }
        public virtual LdFwVersionMismatch getLdFwVersionMismatch() { return ldFwVersionMismatch; }
        public virtual LinkSpeedDetectionError getLinkSpeedDetectionError() { return linkSpeedDetectionError; }
        public virtual ComponentRef getMaxTempWarn() { return maxTempWarn; }
        public virtual MetadataOffline getMetadataOffline() { return metadataOffline; }
        public virtual MirrorUnsynchronized getMirrorUnsynchronized() { return mirrorUnsynchronized; }
        public virtual TrayRef getMisconfiguredEnclosure() { return misconfiguredEnclosure; }
        public virtual TrayRef getMismatchedEepromContents() { return mismatchedEepromContents; }
        public virtual DriveRef getMissingHotSpareDriveRef() { return missingHotSpareDriveRef; }
        public virtual VolumeGroupRef getMissingVolumeGroupRef() { return missingVolumeGroupRef; }
        public virtual SasPort getMiswiredSasPort() { return miswiredSasPort; }
        public virtual MiswiredDriveChannelList[] getMixedDriveEnclosureMiswire() { return mixedDriveEnclosureMiswire; }
        public virtual FeatureState getMixeddrivetypesFeature() { return mixeddrivetypesFeature; }
        public virtual ControllerRef getNetworkSetupError() { return networkSetupError; }
        public virtual ComponentRef getNominalTempWarn() { return nominalTempWarn; }
        public virtual NotOnPreferredPath getNonPreferredPath() { return nonPreferredPath; }
        public virtual ControllerRef getOfflineCtl() { return offlineCtl; }
        public virtual ComponentRef getOpenDrawerRef() { return openDrawerRef; }
        public virtual VolumeGroupRef getPartialPresentVolumeGroupRef() { return partialPresentVolumeGroupRef; }
        public virtual ControllerRef getPassiveCtl() { return passiveCtl; }
        public virtual PathDegradedFailure getPathDegradedFailure() { return pathDegradedFailure; }
        public virtual ComponentRef getPowerSupplyFail() { return powerSupplyFail; }
        public virtual ComponentRef getPowerSupplyInvalid() { return powerSupplyInvalid; }
        public virtual ComponentRef getPowerSupplyRemoved() { return powerSupplyRemoved; }
        public virtual ComponentRef getPowerSupplyStatUnknown() { return powerSupplyStatUnknown; }
        public virtual ControllerRef getProcMemTooSmallForCache() { return procMemTooSmallForCache; }
        public virtual RemoteVolNoArray getRemoteVolNoArray() { return remoteVolNoArray; }
        public virtual RemoteVolNoFabric getRemoteVolNoFabric() { return remoteVolNoFabric; }
        public virtual RemoteVolNoLUN getRemoteVolNoLUN() { return remoteVolNoLUN; }
        public virtual RemoteVolWWNChangeFailed getRemoteVolWWNChangeFailed() { return remoteVolWWNChangeFailed; }
        public virtual ControllerRef getRemovedCtrl() { return removedCtrl; }
        public virtual DriveRef getReplacedDriveWrongType() { return replacedDriveWrongType; }
        public virtual FullRepository getRepositoryFull() { return repositoryFull; }
        public virtual LegacyVolRef getRepositoryOverThreshold() { return repositoryOverThreshold; }
        public virtual PremiumFeature getRvmFeature() { return rvmFeature; }
        public virtual SnapshotFailure getSnapFail() { return snapFail; }
        public virtual DriveRef getSpeedMismatchDrive() { return speedMismatchDrive; }
        public virtual SpeedNegError getSpeedNegError() { return speedNegError; }
        public virtual ControllerRef getSubmodelMismatch() { return submodelMismatch; }
        public virtual ControllerRef getSubmodelNotSet() { return submodelNotSet; }
        public virtual ControllerRef getSubmodelNotSupported() { return submodelNotSupported; }
        public virtual SupportCRURef getSupportCruFail() { return supportCruFail; }
        public virtual ComponentRef getSupportCruNoInput() { return supportCruNoInput; }
        public virtual ComponentRef getSupportCruRemoved() { return supportCruRemoved; }
        public virtual ComponentRef getSupportCruStatUnknown() { return supportCruStatUnknown; }
        public virtual ComponentRef getTempSensorRemoved() { return tempSensorRemoved; }
        public virtual ComponentRef getTempSensorStatUnknown() { return tempSensorStatUnknown; }
        public virtual ComponentRef getTransceiverModuleFailed() { return transceiverModuleFailed; }
        public virtual ComponentRef getTransceiverModuleStatUnknown() { return transceiverModuleStatUnknown; }
        public virtual ComponentRef getTrayCodeMismatch() { return trayCodeMismatch; }
        public virtual TrayRef getTrayHardwareMismatch() { return trayHardwareMismatch; }
        public virtual TrayRefList getTrayIDConflicts() { return trayIDConflicts; }
        public virtual TrayRef getTrayIDMismatch() { return trayIDMismatch; }
        public virtual TrayLostRedundancyFailure getTrayRedundancyFailure() { return trayRedundancyFailure; }
        public virtual TrayRef getTwiBusFailed() { return twiBusFailed; }
        public virtual DriveRef getUnsupportedCapacityDrive() { return unsupportedCapacityDrive; }
        public virtual DriveRef getUnsupportedProtocolConnection() { return unsupportedProtocolConnection; }
        public virtual TrayRef getUnsupportedTray() { return unsupportedTray; }
        public virtual ComponentRef getUpsOnBattery() { return upsOnBattery; }
        public virtual UnreadableSectorError getUsmDbFullError() { return usmDbFullError; }
        public virtual UnreadableSectorError getUsmExistError() { return usmExistError; }
        public virtual VolumeGroupRef getVolDegraded() { return volDegraded; }
        public virtual VolumeGroupRef getVolFail() { return volFail; }
        public virtual VolumeGroupRef getVolFailDuringModify() { return volFailDuringModify; }
        public virtual VolumeGroupRef getVolFailInterruptedWrite() { return volFailInterruptedWrite; }
        public virtual VolumeGroupRef getVolHotSpareInUse() { return volHotSpareInUse; }
        public virtual FeatureState getVolcopyFeature() { return volcopyFeature; }
        public virtual TrayRef getVpdEepromCorrupted() { return vpdEepromCorrupted; }
        public virtual ControllerRef getVpdI2cFailure() { return vpdI2cFailure; }
        public virtual ComponentRef getWriteProtectedCacheBackupDevice() { return writeProtectedCacheBackupDevice; }
    }
}
