/*
 * Turns one failure entry from the storage array into formatted detail text, together with helpers
 * for related error state. buildInfo keeps the object bundle, wraps it in a StorageArrayInfo and
 * registers the array with the service broker. It then records the failure id, writes the array
 * name and hands the entry, or one part of it, to a builder picked by the id. Setters store
 * grouped support CRU errors and removed temperature sensor entries in fields for later use, and a
 * reset call clears the grouped state. A comparator orders volumes by user label, ignoring case.
 */
using IKVM.Attributes;
using devmgr.versioned.symbol;
using java.lang;
using java.util;

namespace com.zenmetix.apps.scom
{
	public partial class DetailedInfo
	{
		
		/// <summary>
		/// Order matters here: m_Bundle and m_StorageArrayInfo are set before any builder runs,
		/// because builders such as the volume copy case read m_StorageArrayInfo directly. The
		/// broker is updated and the id stored before any text is written.
		/// </summary>
		public virtual void buildInfo(FailureTypeEntry failureEntry, ObjectBundle bundle)
		{
			m_Bundle = bundle;
			m_StorageArrayInfo = new StorageArrayInfo(bundle);
			// The broker learns this array, so that a later text can name it as a mirror's peer.
			m_ServiceBroker = ServiceBroker.getInstance();
			m_ServiceBroker.addDevice(new devmgr.shared.DeviceCoupler(m_StorageArrayInfo.getWorldWideName(), m_StorageArrayInfo.getUserAssignedLabel()));
			
			// The numeric failure code taken from the entry's failure type; every case label below
			// is compared against this integer.
			int failureType = failureEntry.getRecFailureType().getValue();
			m_FailureId = failureType;
			// Runs before the switch, so the array name heads the text for every id, including the
			// ids whose case adds nothing.
			this.insertArrayName();
			
			switch (failureType)
			{
			// Any id without its own label still gets text, through the generic builder, which
			// receives the raw id.
			default:
				this.buildUnknownInfo(failureType);
				break;
			case 1:
				this.buildComponentInfo(failureEntry.getFanFail(), failureType);
				break;
			case 84:
				this.buildComponentInfo(failureEntry.getFanRemoved(), failureType);
				break;
			case 2:
			case 85:
				// Ids 2, 85 and 376 pass the whole entry rather than one accessor result, so the
				// builder sees every field of the failure.
				this.buildPowerSupplyInfo(failureEntry);
				break;
			case 4:
				this.buildComponentInfo(failureEntry.getEsmFail(), failureType);
				break;
			case 5:
			case 6:
				// Battery ids (5, 6, 67, 91, 101 to 103, 176, 254, 261) all share this builder and
				// pass the whole entry, so one method serves all of them.
				this.buildBatteryInfo(failureEntry);
				break;
			case 7:
				this.buildComponentInfo(failureEntry.getNominalTempWarn(), failureType);
				break;
			case 8:
				this.buildComponentInfo(failureEntry.getMaxTempWarn(), failureType);
				break;
			case 9:
				this.buildComponentInfo(failureEntry.getUpsOnBattery(), failureType);
				break;
			case 10:
				this.buildOnNonPreferredPathVolumeInfo(failureEntry.getNonPreferredPath());
				break;
			case 29:
				// rtrSupported is true for every controller case here except id 77, the network
				// setup error, which passes false.
				this.buildControllerInfo(failureEntry.getPassiveCtl(), rtrSupported: true);
				break;
			case 28:
				this.buildControllerInfo(failureEntry.getOfflineCtl(), rtrSupported: true);
				break;
			case 266:
				this.buildControllerInfo(failureEntry.getRemovedCtrl(), rtrSupported: true);
				break;
			case 13:
				// The middle argument is FAILED_DRIVE for the degraded, failed and hot-spare cases
				// and MISSING_DRIVE for the missing, partial and incomplete cases (200 to 202); the
				// string is the state word shown in the text.
				this.buildVolumeGroupFailureInfo(failureEntry.getVolDegraded(), FAILED_DRIVE, "degraded");
				break;
			case 17:
				this.buildVolumeGroupFailureInfo(failureEntry.getVolFail(), FAILED_DRIVE, "failed");
				break;
			case 21:
				this.buildVolumeGroupFailureInfo(failureEntry.getVolHotSpareInUse(), FAILED_DRIVE, "hot spare in use");
				break;
			case 15:
				// Unlike most cases, this builder gets both the full entry and the part for this
				// id. Id 14 below uses the interrupted-write part instead of the modify-failure
				// part.
				this.buildDegradedStoragePoolInfo(failureEntry, failureEntry.getVolFailDuringModify());
				break;
			case 14:
				this.buildDegradedStoragePoolInfo(failureEntry, failureEntry.getVolFailInterruptedWrite());
				break;
			case 23:
				this.buildDriveInfo(failureEntry.getDriveFail(), failureType);
				break;
			case 24:
				// High (24) and medium (25) impending drive failures go to the PFA volume group
				// builder, while the low level (26) goes to the plain drive builder.
				this.buildVolumeGroupInfoForPFA(failureEntry.getDriveFailImpendingHigh(), failureType);
				break;
			case 25:
				this.buildVolumeGroupInfoForPFA(failureEntry.getDriveFailImpendingMed(), failureType);
				break;
			case 26:
				this.buildDriveInfo(failureEntry.getDriveFailImpendingLow(), failureType);
				break;
			case 27:
				this.buildDriveInfo(failureEntry.getDriveUncertified(), failureType);
				break;
			case 32:
				this.buildLostDriveRedundancyInfo(failureEntry.getDriveRedundancyFailure(), failureType);
				break;
			case 33:
				this.buildLostTrayRedundancyInfo(failureEntry.getTrayRedundancyFailure());
				break;
			case 34:
				this.buildLostEsmRedundancyInfo(failureEntry.getEsmRedundancyFailure());
				break;
			case 37:
				this.buildComponentInfo(failureEntry.getTransceiverModuleFailed(), failureType);
				break;
			case 35:
				this.buildTrayInfo(failureEntry.getTrayIDMismatch());
				break;
			case 104:
				this.buildTrayESMInfo(failureEntry.getTrayHardwareMismatch(), failureType);
				break;
			case 38:
				this.buildChannelMiswireInfo(failureEntry.getChanMiswire());
				break;
			case 46:
				this.buildTrayInfo(failureEntry.getEsmMiswire());
				break;
			case 43:
				this.buildRepositoryFullInfo(failureEntry.getRepositoryFull());
				break;
			case 42:
				this.buildRepositoryInfo(failureEntry.getRepositoryOverThreshold());
				break;
			case 44:
				this.buildSnapshotFailedInfo(failureEntry.getSnapFail());
				break;
			case 49:
				this.buildMirrorFeatureInfo(failureEntry.getRvmFeature());
				break;
			case 50:
				this.buildMirrorMetadataFailedInfo(failureEntry.getMetadataOffline());
				break;
			case 51:
				this.buildMirrorPrimaryConflictInfo(failureEntry.getDualMirrorPrimary());
				break;
			case 52:
				this.buildMirrorSecondaryConflictInfo(failureEntry.getDualMirrorSecondary());
				break;
			case 53:
				this.buildMirrorUnsynchFailedInfo(failureEntry.getMirrorUnsynchronized());
				break;
			case 54:
				this.buildRemoteNoLUNInfo(failureEntry.getRemoteVolNoLUN());
				break;
			case 55:
				this.buildRemoteNoArrayInfo(failureEntry.getRemoteVolNoArray());
				break;
			case 56:
				this.buildRemoteNoFabricInfo(failureEntry.getRemoteVolNoFabric());
				break;
			case 57:
				this.buildRemoteVolWWNChangeFailedInfo(failureEntry.getRemoteVolWWNChangeFailed());
				break;
			case 58:
				this.buildComponentInfo(failureEntry.getFanStatUnknown(), failureType);
				break;
			case 121:
				this.buildComponentInfo(failureEntry.getHostBoardStatUnknown(), failureType);
				break;
			case 59:
				this.buildComponentInfo(failureEntry.getPowerSupplyStatUnknown(), failureType);
				break;
			case 60:
				this.buildComponentInfo(failureEntry.getEsmStatUnknown(), failureType);
				break;
			case 61:
				this.buildComponentInfo(failureEntry.getTempSensorStatUnknown(), failureType);
				break;
			case 62:
				this.buildComponentInfo(failureEntry.getTransceiverModuleStatUnknown(), failureType);
				break;
			case 63:
				// Ids 63, 64 and 119 share the bypassed-drive builder, each passing its own drive
				// part of the entry.
				this.buildDriveBypassedInfo(failureEntry.getSpeedMismatchDrive());
				break;
			case 64:
				this.buildDriveBypassedInfo(failureEntry.getDrvBypassCauseUnknown());
				break;
			case 119:
				this.buildDriveBypassedInfo(failureEntry.getDriveBypassedSinglePort());
				break;
			case 66:
				this.buildComponentInfo(failureEntry.getEsmRemoved(), failureType);
				break;
			case 71:
				this.buildChannelDegradedInfo(failureEntry.getChannelDegradedFailure());
				break;
			case 70:
				this.buildVolumeCopyNotCompliant(failureEntry.getVolcopyFeature());
				break;
			case 69:
				// The failed copy reference is first resolved to copy info through
				// m_StorageArrayInfo, which only works because that field was built at the top of
				// this method.
				this.buildVolcopyFailedInfo(this.m_StorageArrayInfo.getVolumeCopyInfoFor(failureEntry.getFailedVolumeCopy()));
				break;
			case 67:
				this.buildBatteryInfo(failureEntry);
				break;
			case 73:
				this.buildSpeedNegotiationFailedInfo(failureEntry.getSpeedNegError());
				break;
			case 72:
				this.buildTrayInfo(failureEntry.getUnsupportedTray());
				break;
			case 74:
				// Ids 74 and 75 share one builder. Each passes its own database count, and the
				// flag tells whether the unreadable sector database is full (74) or only holds
				// entries (75).
				this.buildUnreadableSectorInfo(failureEntry.getUsmDbFullError().getDatabaseCount(), databaseFull: true);
				break;
			case 75:
				this.buildUnreadableSectorInfo(failureEntry.getUsmExistError().getDatabaseCount(), databaseFull: false);
				break;
			case 76:
				this.buildPathDegradedInfo(failureEntry.getPathDegradedFailure());
				break;
			case 78:
				this.buildCommonFeatureNotCompliantInfo(failureEntry.getMixeddrivetypesFeature());
				break;
			case 77:
				this.buildControllerInfo(failureEntry.getNetworkSetupError(), rtrSupported: false);
				break;
			case 79:
				this.buildControllerInfo(failureEntry.getCtlMismatch(), rtrSupported: true);
				break;
			case 80:
				this.buildDiagnosticInfo(failureEntry.getDiscreteLineFail());
				break;
			case 81:
				this.buildChannelFailedFailureInfo(failureEntry.getChannelFailedFailure());
				break;
			case 82:
				this.buildDataLinkRateMismatchInfo(failureEntry.getLinkSpeedDetectionError());
				break;
			case 83:
				this.buildComponentInfo(failureEntry.getEsmUncertified(), failureType);
				break;
			case 86:
				// Ids 86 to 90 and 97 use the XBB component builder instead of buildComponentInfo,
				// and the id is passed so the builder can tell them apart.
				this.buildXBBComponentInfo(failureEntry.getTempSensorRemoved(), failureType);
				break;
			case 87:
				this.buildXBBComponentInfo(failureEntry.getIccCruRemoved(), failureType);
				break;
			case 90:
				this.buildXBBComponentInfo(failureEntry.getSupportCruFail(), failureType);
				break;
			case 88:
				this.buildXBBComponentInfo(failureEntry.getSupportCruRemoved(), failureType);
				break;
			case 89:
				this.buildXBBComponentInfo(failureEntry.getIccCruFail(), failureType);
				break;
			case 91:
			case 101:
			case 102:
			case 103:
			case 176:
			case 254:
			case 261:
				this.buildBatteryInfo(failureEntry);
				break;
			case 92:
				this.buildAffectedTraysInfo(failureEntry.getDriveTraysNotGroupedTogether());
				break;
			case 93:
				this.buildGoldKeyNonCompliantInfo(failureEntry.getGoldkeyFeature());
				break;
			case 96:
				this.buildControllerMiswireInfo(failureEntry.getCtlMiswire());
				break;
			case 97:
				this.buildXBBComponentInfo(failureEntry.getSupportCruNoInput(), failureType);
				break;
			case 100:
				this.buildControllerInfo(failureEntry.getSubmodelMismatch(), rtrSupported: true);
				break;
			case 99:
				this.buildControllerInfo(failureEntry.getSubmodelNotSet(), rtrSupported: true);
				break;
			case 98:
				this.buildControllerInfo(failureEntry.getSubmodelNotSupported(), rtrSupported: true);
				break;
			case 105:
			case 150:
				this.buildComponentInfo(failureEntry.getFailedHostBoard(), failureType);
				break;
			case 202:
				this.buildVolumeGroupFailureInfo(failureEntry.getMissingVolumeGroupRef(), MISSING_DRIVE, "missing");
				break;
			case 200:
				this.buildVolumeGroupFailureInfo(failureEntry.getPartialPresentVolumeGroupRef(), MISSING_DRIVE, "partially complete");
				break;
			case 201:
				this.buildVolumeGroupFailureInfo(failureEntry.getIncompleteVolumeGroupRef(), MISSING_DRIVE, "incomplete");
				break;
			case 203:
				this.buildDriveInfo(failureEntry.getMissingHotSpareDriveRef(), failureType);
				break;
			case 109:
				// Passing failureType is what lets the shared builder tell ids 109 and 110 apart.
				this.buildDeviceLimitsInfo(failureType, failureEntry.getDriveTrayExpansionFeature());
				break;
			case 110:
				// Id 110 reads the same drive tray expansion feature as 109 for its limit.
				this.buildDeviceLimitsInfo(failureType, failureEntry.getDriveTrayExpansionFeature());
				break;
			case 111:
				this.buildSasMiswireInfo(failureEntry.getMiswiredSasPort());
				break;
			case 112:
				this.buildSasFailedOrDegraded(failureType, failureEntry.getDegradedSasPort());
				break;
			case 107:
				this.buildDriveInfo(failureEntry.getReplacedDriveWrongType(), failureType);
				break;
			case 117:
				this.buildTrayInfo(failureEntry.getMisconfiguredEnclosure());
				break;
			// For ids 106, 227 to 229, 231, 331 and 388 no builder runs, so the text holds only
			// what was inserted before the switch.
			case 106:
				break;
			case 108:
				this.buildComponentInfo(failureEntry.getIncorrectSupportCru(), failureType);
				break;
			case 210:
				// Ids 210 and 371 both call the same builder with no arguments, so their text
				// comes entirely from state already in the object.
				this.buildPremiumFeatureOutOfCompliance();
				break;
			case 204:
				this.buildDriveInfo(failureEntry.getIncompatibleUpRevDacstoreDriveRef(), failureType);
				break;
			case 205:
				this.buildDriveInfo(failureEntry.getIncompatibleDownRevDacstoreDriveRef(), failureType);
				break;
			case 118:
				this.buildFeatureNotCompliant();
				break;
			case 120:
				this.buildTrayESMInfo(failureEntry.getEsmFactoryDefaultsMismatch(), failureType);
				break;
			case 206:
				this.buildComponentInfo(failureEntry.getIccCruStatUnknown(), failureType);
				break;
			case 208:
				this.buildComponentInfo(failureEntry.getSupportCruStatUnknown(), failureType);
				break;
			case 251:
				this.buildCacheBackup(failureEntry.getFailedCacheBackupDevice(), failureType);
				break;
			case 252:
				this.buildCacheBackup(failureEntry.getWriteProtectedCacheBackupDevice(), failureType);
				break;
			case 253:
				this.buildCacheInfoForInsufficientCapacity(failureEntry.getInsufficientCacheBackupDeviceCapacity());
				break;
			case 250:
				this.buildControllerInfo(failureEntry.getAltCtlrBoardIdUnreadable(), rtrSupported: true);
				break;
			case 259:
				this.buildControllerInfo(failureEntry.getProcMemTooSmallForCache(), rtrSupported: true);
				break;
			case 223:
			case 224:
				this.buildCacheManagementInfo(failureEntry);
				break;
			case 228:
			case 231:
				break;
			case 263:
				this.buildInvalidHostTypeIndex(failureEntry.getHostRef());
				break;
			case 331:
				break;
			case 379:
				this.buildDriveInfo(failureEntry.getUnsupportedProtocolConnection(), failureType);
				break;
			case 333:
				this.buildSecurityKeyInconsistentInfo();
				break;
			case 335:
				this.buildMixedDriveEnclosureMiswireInfo(failureEntry);
				break;
			case 343:
				this.buildComponentInfo(failureEntry.getFailedDrawerRef(), failureType);
				break;
			case 344:
				this.buildComponentInfo(failureEntry.getOpenDrawerRef(), failureType);
				break;
			case 342:
				this.buildDriveInfo(failureEntry.getDriveCapacityInsufficient(), failureType);
				break;
			case 349:
				this.buildDriveInfo(failureEntry.getDriveRef(), failureType);
				break;
			case 387:
				this.buildMultipleMismatchedKeyIdsDriveInfo();
				break;
			case 388:
				break;
			case 364:
				this.buildFibreTrunkMiswireInfo(failureEntry.getFibreTrunkMiswire());
				break;
			case 365:
				this.buildIncompatibleEsmInfo(failureEntry.getFibreTrunkIncompatibleEsm());
				break;
			case 329:
			case 378:
				this.buildCacheDisabledInfo();
				break;
			case 390:
				this.buildBaseControllerInfo(failureEntry.getBaseControllerDiagFailed());
				break;
			case 389:
				this.buildCacheDataLossInfo(failureEntry.getCacheDataLoss());
				break;
			case 376:
				this.buildPowerSupplyInfo(failureEntry);
				break;
			case 392:
				this.buildDriveIncompatiblePIInfo(failureEntry.getDriveIncompatiblePItype());
				break;
			case 384:
				this.buildDriveInfo(failureEntry.getUnsupportedCapacityDrive(), failureType);
				break;
			case 227:
			case 229:
				break;
			case 114:
			case 377:
			case 380:
			case 381:
				// Ids 114, 377, 380 and 381 pass the whole entry to a buildTrayInfo overload. Ids
				// 35, 46, 72 and 117 instead pass a single part of the entry.
				this.buildTrayInfo(failureEntry);
				break;
			case 115:
				this.buildControllerInfo(failureEntry.getVpdI2cFailure(), rtrSupported: true);
				break;
			case 211:
				this.buildDriveInfo(failureEntry.getIncompatibleSectorSizeDriveRef(), failureType);
				break;
			case 31:
				this.buildTrayESMCodeMismatchInfo(failureEntry.getTrayCodeMismatch(), failureType);
				break;
			case 36:
				this.buildTrayConflictInfo(failureEntry.getTrayIDConflicts());
				break;
			case 371:
				this.buildPremiumFeatureOutOfCompliance();
				break;
			}
		}
		
		/// <summary>
		/// The list is created on first use, and every call appends one entry without checking for
		/// duplicates. Nothing in this file clears the list, and resetSupportCRUErrorGrouped leaves
		/// it untouched.
		/// </summary>
		protected internal virtual void setRemovedTempSensorForESM(FailureTypeEntry error)
		{
			if (m_RemovedTempSensors == null)
			{
				this.m_RemovedTempSensors = new ArrayList();
			}
			m_RemovedTempSensors.add(error);
		}
		
		private void buildLockDownInfo(FailureTypeEntry info, int detailedInfoStringId)
		{
			// Each label is inserted with newLine false and its value with newLine true, so a
			// label and its value share one line. Indent 0 marks headings and indent 1 marks
			// sub-items.
			this.insert("Component Reporting Error - ", this.m_Bold, 0, newLine: false);
			this.insert("Controller A ", this.m_Normal, 0, newLine: true);
			this.insert("Status: {0}", this.m_Bold, 1, newLine: false);
			this.insert("Locked down ", this.m_Normal, 0, newLine: true);
			this.insert("Location - ", this.m_Bold, 1, newLine: false);
			this.insert("Controller enclosure ", this.m_Normal, 0, newLine: true);
			string expectedVersion;
			// Only id 301 carries a firmware version in the entry. Any other id shows "Not
			// Available" as the expected version.
			if (detailedInfoStringId == 301)
			{
				expectedVersion = info.getLdFwVersionMismatch().getFwVersion();
			}
			else
			{
				expectedVersion = "Not Available";
			}
			// The actual version is read from the facade's array data as raw bytes and turned into
			// a version string for display.
			byte[] actualVersion = this.m_Facade.getSaData().getFwVersion();
			this.insert("Expected firmware version: {0}", this.m_Bold, 1, newLine: false);
			this.insert(expectedVersion, this.m_Normal, 0, newLine: true);
			this.insert("Actual firmware version: {0}", this.m_Bold, 1, newLine: false);
			this.insert(Convert.toVersionString(actualVersion), this.m_Normal, 0, newLine: true);
			this.insert("Component requiring service ", this.m_Bold, 0, newLine: false);
			this.insert("Controller A ", this.m_Normal, 0, newLine: true);
			this.insert("Ready to remove: ", this.m_Bold, 1, newLine: false);
			// Ready-to-remove and the RTR indicator are always shown as "Not Available" by this
			// builder.
			this.insert("Not Available", this.m_Normal, 0, newLine: true);
			this.insert("RTR indicator on: ", this.m_Bold, 1, newLine: false);
			this.insert("Not Available", this.m_Normal, 0, newLine: true);
		}
		
		/// <summary>
		/// Each of the four setters marks the support CRU errors as grouped and stores one list.
		/// The lists are stored as given, and a later call replaces the earlier list for that side
		/// and kind.
		/// </summary>
		protected internal virtual void setFailedLeftSupportCRUErrors(ArrayList failedSupportCRUErrors)
		{
			m_SupportCRUErrorGrouped = true;
			m_FailedLeftSupportCRUErrors = failedSupportCRUErrors;
		}
		
		protected internal virtual void setRemovedLeftSupportCRUErrors(ArrayList removedSupportCRUErrors)
		{
			m_SupportCRUErrorGrouped = true;
			m_RemovedLeftSupportCRUErrors = removedSupportCRUErrors;
		}
		
		protected internal virtual void setFailedRightSupportCRUErrors(ArrayList failedSupportCRUErrors)
		{
			m_SupportCRUErrorGrouped = true;
			m_FailedRightSupportCRUErrors = failedSupportCRUErrors;
		}
		
		protected internal virtual void setRemovedRightSupportCRUErrors(ArrayList removedSupportCRUErrors)
		{
			m_SupportCRUErrorGrouped = true;
			m_RemovedRightSupportCRUErrors = removedSupportCRUErrors;
		}
		
		/// <summary>
		/// Undoes every setter above at once: the flag goes back to false and all four lists become
		/// null.
		/// </summary>
		protected internal virtual void resetSupportCRUErrorGrouped()
		{
			m_SupportCRUErrorGrouped = false;
			m_FailedLeftSupportCRUErrors = null;
			m_RemovedLeftSupportCRUErrors = null;
			m_FailedRightSupportCRUErrors = null;
			m_RemovedRightSupportCRUErrors = null;
		}
		
		
		/// <summary>
		/// Returns m_DetailedInfoString as it stands. Nothing in this file assigns it.
		/// </summary>
		public virtual string getDetailedInfoString()
		{
			return m_DetailedInfoString;
		}
		
		/// <summary>
		/// Collects the refs of drives in the group whose spared-for ref is valid, which means
		/// drives standing in for another drive. For example, in a group of four drives where only
		/// the third has a valid spared-for ref, the result holds just that drive's ref. An empty
		/// group gives an empty vector, and the order follows the array returned by
		/// StorageArrayInfo.
		/// </summary>
		private Vector getHotSpareList(VolumeGroupRef volumeGroupRef)
		{
			Vector vector = new Vector();
			DriveInfo[] driveInfosInVolGroup = m_StorageArrayInfo.getDriveInfosInVolGroup(volumeGroupRef);
			for (int i = 0; i < driveInfosInVolGroup.Length; i++)
			{
				DriveInfo driveInfo = driveInfosInVolGroup[i];
				DriveRef sparedForDriveRef = driveInfo.getSparedForDriveRef();
				if (validRef(sparedForDriveRef))
				{
					vector.addElement(driveInfo.getDriveRef());
				}
			}
			return vector;
		}
		
		/// <summary>
		/// Adds a bold label and then the drive location. Both inserts use newLine false, so no line
		/// break is forced after the location.
		/// </summary>
		private void buildForeignDrive(DriveRef driveRef)
		{
			insert("foriegn drive", m_Bold, 1, false);
			insert(buildDriveLocationString(driveRef), m_Normal, 0, false);
		}
		
		/// <summary>
		/// Sorts volumes by their user-assigned label, compared without regard to case, using the
		/// owner's getUserAssignedLabel for each volume.
		/// </summary>
		internal sealed class VolumeComparator : Object, Comparator
		{
			internal DetailedInfo owner;
			
			internal VolumeComparator(DetailedInfo owner)
			{
				this.owner = owner;
			}
			
			public int compare(Volume volume1, Volume volume2)
			{
				// For example, labels "data2" and "Data1" compare as "data2" against "data1", so
				// the "Data1" volume sorts first.
				return String.instancehelper_compareToIgnoreCase(owner.getUserAssignedLabel(volume1), owner.getUserAssignedLabel(volume2));
			}
			
			/// <summary>
			/// Untyped Comparator entry point that casts both arguments to Volume. Any other object
			/// type makes the cast throw.
			/// </summary>
			public int compare(object obj0, object obj1)
			{
				return compare((Volume)obj0, (Volume)obj1);
			}
			
			/// <summary>
			/// Equality is the inherited java.lang.Object identity check, so two comparators are
			/// equal only when they are the same instance. HideFromJava keeps this member hidden
			/// from the Java side of IKVM.
			/// </summary>
			[HideFromJava]
			public bool equals(object obj)
			{
				return Object.instancehelper_equals(this, obj);
			}
		}
	}
}
