/*
 * Appends styled lines of detailed failure information for drives, arrays, trays, ESMs,
 * repositories, flashcopies, mirrors, remote volumes and drive channels. Each builder resolves its
 * component from m_StorageArrayInfo by reference and writes bold labels followed by normal values
 * through insert, where a set last flag ends the line. Several builders only prefix or suffix a
 * shared builder: the lost-redundancy methods wrap buildDriveInfo, buildTrayInfo or
 * buildComponentInfo, and the mirror and remote methods hand resolved info to common detail
 * writers. Shared fields carry state between calls: buildVolumeGroupInfoForPFA resets the volume
 * lists that buildVolumeTypeLists fills, and the mirror methods leave their proxy in
 * m_MirrorProxyInfo.
 */
using System;
using com.zenmetix.util;
using devmgr.versioned.symbol;
using java.text;
using Convert = System.Convert;

namespace com.zenmetix.apps.scom
{
    public partial class DetailedInfo
    {
        /// <summary>
        /// Writes the drive header, status, location and service lines, then the ready-to-remove
        /// block only for the failure IDs listed in the switch below.
        /// </summary>
        private void buildDriveInfo(DriveRef driveRef, int failureId)
        {
            DriveInfo driveInfo = m_StorageArrayInfo.getDriveInfoFor(driveRef);

            // A missing drive writes only this note, without a line break, so whatever the caller
            // writes next continues on the same line.
            if (driveInfo == null)
            {
                insert("Exiting from buildDriveInfo because the driveInfo was not found.", m_Normal, 0, false);

                return;
            }

            insert("Component Reporting Error - ", m_Bold, 0, false);
            insert("Drive ", m_Normal, 0, true);

            insert("Status: ", m_Bold, 1, false);
            insert(getDriveStatusString(driveInfo), m_Normal, 0, true);

            insert("Location - ", m_Bold, 1, false);
            // The tray string is written without ending the line, so each branch below closes the
            // Location line exactly once.
            insert(getTrayStringForRef(driveRef, DRIVE), m_Normal, 0, false);

            if (ProfileUtil.isDriveInWembleyTray(driveInfo))
            {
                insert(", ", m_Normal, 0, false);
                insert(MessageFormat.format("DRAWER_ID", new object[] { java.lang.String.valueOf(driveInfo.getDrawerLocation()) }), m_Normal, 0, true);
            }
            else
            {
                // Empty text with the flag set only closes the Location line that the tray string
                // left open.
                insert("", m_Normal, 0, true);
            }

            insert("Component requiring service ", m_Bold, 0, false);
			insert(MessageFormat.format("Drive at: {0} ", new object[] { driveInfo.getPositionName() }), m_Normal, 0, true);
			// The switch has no default, so any failure ID not listed ends the output after the
			// service line. For example, 24 adds the two lines below, while 22 adds nothing.
			switch (failureId)
			{
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 32:
                case 63:
                case 64:
                case 107:
                case 204:
                case 205:
                case 211:
                case 331:
                case 342:
                case 349:
                case 379:
                case 384:

                    insert("Ready to remove: ", m_Bold, 1, false);
					// The five-argument overload leaves the line open, and the empty insert after
					// it closes the line before the RTR label starts.
					insert(getDriveReadyToRemove(driveRef), m_Normal, 0, false, true);
					insert("", m_Normal, 0, true);
					insert("RTR indicator on: ", m_Bold, 1, false);
					insert(getDriveRTRIndicator(driveRef), m_Normal, 0, true);

					break;
			}
		}
		/// <summary>
		/// Writes an array's label, RAID level, tray info, volumes and status. Only failure 24
		/// splits the volumes by type.
		/// </summary>
		private void buildVolumeGroupInfoForPFA(VolumeGroupRef volGroupRef, int failureId)
		{
			// The four fields are reset before the lookup, so buildVolumeTypeLists starts from
			// empty lists and no list from an earlier call can show up here.
			m_StandardList = "";
			m_PrimaryList = "";
			m_SecondaryList = "";
			m_IsOnlyStandardVols = false;
			// The volume list is built before the null check, so it is computed even when the
			// group is not found.
			string volumeList = buildVolumeListString(volGroupRef);
			VolumeGroupInfo volumeGroupInfo = m_StorageArrayInfo.getVolumeGroupInfoFor(volGroupRef);

			if (volumeGroupInfo == null)
			{
				insert("Detailed Information Error (component not found)  ", m_Normal, 0, false);

				return;
			}

			// The RAID level is printed as the numeric value of the enum, so a value of 5 prints
			// "5".
			string raidLevel = java.lang.Integer.toString(volumeGroupInfo.getRaidLevel().getValue());
			string volumeGroupStatus = buildVolumeGroupStatusString(volGroupRef);

			insert("Array - ", m_Bold, 0, false);
			insert(getVolumeGroupLabelString(volGroupRef), m_Normal, 0, true);
			insert("RAID level: ", m_Bold, 1, false);
			insert(raidLevel, m_Normal, 0, true);

			insertVolumeGroupTrayInfo(volGroupRef);

			// buildVolumeTypeLists fills the three lists and m_IsOnlyStandardVols. When only
			// standard volumes exist, the output falls back to the same plain volume list that
			// every other failure gets.
			if (failureId == 24)
			{
				buildVolumeTypeLists(volGroupRef);

				if (!m_IsOnlyStandardVols)
				{
					insert("Affected logical drives - ", m_Bold, 1, true);

					// Each non-empty list gets its own heading at indent 2, and empty lists are
					// skipped entirely.
					if (m_StandardList.Length != 0)
					{
						insert("Standard", m_Bold, 2, false);
						insert(m_StandardList, m_Normal, 0, true);
					}

					if (m_PrimaryList.Length != 0)
					{
						insert("Primary", m_Bold, 2, false);
						insert(m_PrimaryList, m_Normal, 0, true);
					}

					if (m_SecondaryList.Length != 0)
					{
						insert("Secondary", m_Bold, 2, false);
						insert(m_SecondaryList, m_Normal, 0, true);
					}
				}
				else
				{
					insert("Volumes ", m_Bold, 1, false);
					insert(volumeList, m_Normal, 0, true);
				}
			}
			else
			{
				insert("Volumes ", m_Bold, 1, false);
				insert(volumeList, m_Normal, 0, true);
			}

			// The status line is written on every path where the group was found.
			insert("Status: ", m_Bold, 2, false);
			insert(volumeGroupStatus, m_Normal, 0, true);
		}
        /// <summary>
        /// Writes the full drive block with the same failureId, then the working channel number. If
        /// the drive is missing, the note from buildDriveInfo has no line break, so the Working ESM
        /// label follows on that same line.
        /// </summary>
        private void buildLostDriveRedundancyInfo(DriveLostRedundancyFailure drf, int failureId)
        {
            buildDriveInfo(drf.getDriveLostRedundancy(), failureId);

            insert("Working ESM - ", m_Bold, 1, false);
            insert(java.lang.Integer.toString(drf.getWorkingChannel()), m_Normal, 0, true);
        }
        /// <summary>
        /// Has the same shape as the drive variant, but delegates to buildTrayInfo, which takes no
        /// failure ID.
        /// </summary>
        private void buildLostTrayRedundancyInfo(TrayLostRedundancyFailure trlrf)
        {
            buildTrayInfo(trlrf.getTrayLostRedundancy());

            insert("Working ESM - ", m_Bold, 1, false);
            insert(java.lang.Integer.toString(trlrf.getWorkingChannel()), m_Normal, 0, true);
        }
        /// <summary>
        /// Passes the fixed ID 34 to buildComponentInfo instead of an ID supplied by the caller.
        /// </summary>
        private void buildLostEsmRedundancyInfo(EsmLostRedundancyFailure elrf)
        {
            buildComponentInfo(elrf.getEsmLostRedundancy(), 34);

            insert("Working ESM - ", m_Bold, 1, false);
            insert(java.lang.Integer.toString(elrf.getWorkingChannel()), m_Normal, 0, true);
        }
        /// <summary>
        /// Writes one enclosure label line, or a note without a line break when the tray is not
        /// found.
        /// </summary>
        private void buildTrayInfo(TrayRef trayRef)
        {
            TrayInfo trayInfo = m_StorageArrayInfo.getTrayInfoFor(trayRef);

            if (trayInfo == null)
            {
                insert("Exiting from buildTrayInfo because the trayInfo was not found.", m_Normal, 0, false);

                return;
            }

            insert("Enclosure Label - ", m_Bold, 1, false);
			insert(buildTrayString(trayInfo), m_Normal, 0, true);
		}
        /// <summary>
        /// Unlike buildTrayInfo, a missing tray here returns without writing anything.
        /// </summary>
        private void buildTrayESMInfo(TrayRef trayRef, int failureId)
        {
            TrayInfo trayInfo = m_StorageArrayInfo.getTrayInfoFor(trayRef);

            if (trayInfo == null)
            {

                return;
            }

            insert("Enclosure Label - ", m_Bold, 1, false);
            insert(buildTrayString(trayInfo), m_Normal, 0, true);

            EsmInfo[] esmInfos = m_StorageArrayInfo.getEsmInfos();

            // Walks every entry of the array from getEsmInfos and writes a location line and a
            // version line for each one.
            for (int i = 0; i < esmInfos.Length; i++)
            {
                insert("Location - ", m_Bold, 2, false);
                // Only the left and right slot constants print the physical location string; any
                // other slot prints the unknown text.
                if (esmInfos[i].getPhysicalLocation().getSlot() == ESM_LOCATION_LEFT || esmInfos[i].getPhysicalLocation().getSlot() == ESM_LOCATION_RIGHT)
                    insert(esmInfos[i].getPhysicalLocationString(), m_Normal, 0, true);
                else
                    insert("ESM location unknown ", m_Normal, 0, true);
                insert("Version label", m_Bold, 3, false);
                // Failure 120 shows the factory-defaults version where supported, and "not
                // applicable" otherwise. All other failures show the software version.
                if (failureId == 120)
                {
                    if (esmInfos[i].getFactoryDefaultsData().getIsSupported())
                        insert(esmInfos[i].getFactoryDefaultsVersionString(), m_Normal, 0, true);
                    else
                        insert("not applicable", m_Normal, 0, true);
                }
                else
                    insert(esmInfos[i].getSoftwareVersion(), m_Normal, 0, true);
            }
        }
        /// <summary>
        /// Resolves the controller and then the tray from the controller's physical location. A
        /// missing controller writes the error text without a line break, while a missing tray
        /// returns silently.
        /// </summary>
        private void buildChannelMiswireInfo(ControllerRef controllerRef)
        {
            ControllerInfo controllerInfo = m_StorageArrayInfo.getControllerInfoFor(controllerRef);

            if (controllerInfo == null)
            {
                insert("Detailed Information Error (component not found)  ", m_Normal, 0, false);

                return;
            }

            TrayInfo trayInfo = m_StorageArrayInfo.getTrayInfoFor(controllerInfo.getPhysicalLocation().getTrayRef());

            if (trayInfo == null)
            {

                return;
            }

            insert("Enclosure Label - ", m_Bold, 1, false);
            insert(buildTrayString(trayInfo), m_Normal, 0, true);

            // For tray type value 3, slot names 1 and 2 are placed in the shared m_TwoArguments
            // array, overwriting whatever it held. Other tray types list the miswired channel IDs.
            if (trayInfo.getType().getValue() == 3)
            {
                insert("Controller", m_Bold, 1, false);
                m_TwoArguments[0] = ControllerInfo.getControllerSlotName(1);
                m_TwoArguments[1] = ControllerInfo.getControllerSlotName(2);
                insert(MessageFormat.format("AB", m_TwoArguments), m_Normal, 0, true);
            }
            else
            {
                string channelIds = buildMiswireChannelIdString(controllerInfo);
                insert("Drive channel - ", m_Bold, 1, false);
                insert(channelIds, m_Normal, 0, true);
            }
        }
        /// <summary>
        /// Writes the repository details first, then a policy line only for policy values 2 and 1.
        /// Any other value writes no policy line.
        /// </summary>
        private void buildRepositoryFullInfo(FullRepository repoFull)
        {
            buildRepositoryInfo(repoFull.getRepositoryVolume());

            int val = repoFull.getFullPolicy().getValue();

            if (val == 2)
            {
                insert("Full Repository Policy: ", m_Bold, 1, false);
                insert("Fail flashcopy volumes.", m_Normal, 0, true);
            }
            else if (val == 1)
            {
                insert("Full Repository Policy: ", m_Bold, 1, false);
                insert("Fail flashcopy writes.", m_Normal, 0, true);
            }
        }
        /// <summary>
        /// Writes either a WWN-style block or an array and repository label block, depending on the
        /// volume's role.
        /// </summary>
        private void buildRepositoryInfo(LegacyVolRef repoRef)
        {
            VolumeInterface volInfo = (VolumeInterface)m_StorageArrayInfo.getVolumeInfoFor(repoRef);

            // Only volume type 0 gets the labelled output. A volume not found, or any other type,
            // writes the error line without a line break.
            if (volInfo != null && volInfo.getVolumeType() == 0)
            {
                if (volInfo.hasVolumeRole(7))
                {
                    insert("Repository label - ", m_Bold, 1, false);
                    insert("Missing tag", m_Normal, 0, true);
                    insert("WWN: ", m_Bold, 2, false);
                }
                else
                {
                    insert("Array - ", m_Bold, 0, false);
                    insert(getVolumeGroupLabelString(((VolumeInfo)volInfo).getVolumeGroupRef()), m_Normal, 0, true);
                    insert("Repository label - ", m_Bold, 1, false);
                }

                // The display label is the value for whichever label the branch above left open:
                // the WWN line for role 7, and the repository label line otherwise.
                insert(volInfo.getDisplayLabel(), m_Normal, 0, true);
            }
            else
            {
                insert("ERROR - Geting volume type.", m_Normal, 0, false);
            }
        }
		private void buildSnapshotFailedInfo(SnapshotFailure snfl)
		{
			// Stays null unless the base volume is found with type 0 and lacks role 7. The
			// repository half below compares against it.
			string baseArrayLabel = null;
			SnapshotVolumeInfo snapshotVolumeInfo = m_StorageArrayInfo.getSnapshotVolumeInfoFor(snfl.getSnapshotVolume());
			VolumeInterface volInfo = null;
			if (snapshotVolumeInfo != null)
				volInfo = (VolumeInterface)snapshotVolumeInfo.getBaseVolumeInfo();

			// The snapshot and repository halves are handled independently. A missing snapshot, or
			// a missing or non-zero-type base volume, writes the error line, but the repository
			// block below still runs.
			if (volInfo != null && volInfo.getVolumeType() == 0)
			{
				if (!volInfo.hasVolumeRole(7))
				{
					baseArrayLabel = getVolumeGroupLabelString(((VolumeInfo)volInfo).getVolumeGroupRef());
					insert("Array - ", m_Bold, 0, false);
					insert(baseArrayLabel, m_Normal, 0, true);
				}

				insert("Flashcopy - ", m_Bold, 1, false);
				// snapshotVolumeInfo cannot be null here, because volInfo is only assigned when it
				// was found.
				insert(snapshotVolumeInfo.getUserAssignedLabel(), m_Normal, 0, true);
				insert("Base logical drive - ", m_Bold, 1, false);
				insert(volInfo.getDisplayLabel(), m_Normal, 0, true);
			}
			else
			{
				insert("buildFlashcopyFailedInfo was unable to find base logical disk information.", m_Normal, 0, false);
			}

			// This lookup runs whatever the base half found.
			VolumeInterface repositoryInfo = (VolumeInterface)m_StorageArrayInfo.getVolumeInfoFor(snfl.getRepositoryVolume());

			// Unlike the base half, a missing repository or a repository of another type writes
			// nothing at all.
			if (repositoryInfo != null && repositoryInfo.getVolumeType() == 0)
			{
				if (!repositoryInfo.hasVolumeRole(7))
				{
					string repositoryArrayLabel = getVolumeGroupLabelString(((VolumeInfo)repositoryInfo).getVolumeGroupRef());

					// The repository's array line is written only when its label differs from the
					// base volume's array label, so a shared array is not listed twice. When the
					// base volume had role 7, baseArrayLabel is still null, and Equals against null is false,
					// so the line is written.
					if (!repositoryArrayLabel.Equals(baseArrayLabel))
					{
						insert("Array - ", m_Bold, 0, false);
						insert(repositoryArrayLabel, m_Normal, 0, true);
					}
				}

				insert("Repository label - ", m_Bold, 1, false);
				insert(repositoryInfo.getDisplayLabel(), m_Normal, 0, true);
			}
		}
        /// <summary>
        /// The state text is chosen in order. Not compliant gives "unlicenced". Compliant but not
        /// enabled gives a text that depends on the limits check. Compliant and enabled gives
        /// "exceeded".
        /// </summary>
        private void buildMirrorFeatureInfo(PremiumFeature premFeature)
        {
            insert("Feature state: ", m_Bold, 0, false);
            if (!premFeature.getIsCompliant())
                insert("unlicenced", m_Normal, 0, true);
            else if (!premFeature.getIsEnabled())
            {
                if (!premFeature.getIsWithinLimits())
                    insert("mirror feature exceeded.", m_Normal, 0, true);
                else
                    insert("disabled", m_Normal, 0, true);
            }
            else
                insert("exceeded", m_Normal, 0, true);
            insert("Maximum mirrors allowed -  ", m_Bold, 0, false);
            insert(Convert.ToString(m_StorageArrayInfo.getFeatureParameters().getMaxMirrors()), m_Normal, 0, true);
            insert("Mirrors used - ", m_Bold, 0, false);
            // The used count is the length of the mirror proxy volume info array.
            insert(Convert.ToString(m_StorageArrayInfo.getMirrorProxyVolumeInfos().Length), m_Normal, 0, true);
        }
        /// <summary>
        /// Writes the associated volume's display label under the mirror repository WWN heading.
        /// </summary>
        private void buildMirrorMetadataFailedInfo(MetadataOffline metaFail)
        {
            MetadataVolumeInfo metaVolInfo = m_StorageArrayInfo.getMetadataVolumeInfoFor(metaFail.getMetadataVolume());
            VolumeInterface localVolInfo = metaVolInfo.getAssociatedVolumeInfo();

            insert("Mirror repository WWN - ", m_Bold, 1, false);
            insert(localVolInfo.getDisplayLabel(), m_Normal, 0, true);
        }
        /// <summary>
        /// The proxy is stored in m_MirrorProxyInfo and stays there after the call. The
        /// secondary-conflict variant below is identical except for its argument type.
        /// </summary>
        private void buildMirrorPrimaryConflictInfo(DualMirrorPrimary dmp)
        {
            m_MirrorProxyInfo = m_StorageArrayInfo.getMirrorProxyVolumeInfoFor(dmp.getMirrorVolume());
            VolumeInterface localVolInfo = m_MirrorProxyInfo.getBaseVolumeInfo();
            MirrorProxyRole localRole = m_MirrorProxyInfo.getLocalRole();

            buildMirrorRoleDetails(localVolInfo, localRole);
        }
        private void buildMirrorSecondaryConflictInfo(DualMirrorSecondary dms)
        {
            m_MirrorProxyInfo = m_StorageArrayInfo.getMirrorProxyVolumeInfoFor(dms.getMirrorVolume());
            VolumeInterface localVolInfo = m_MirrorProxyInfo.getBaseVolumeInfo();
            MirrorProxyRole localRole = m_MirrorProxyInfo.getLocalRole();

            buildMirrorRoleDetails(localVolInfo, localRole);
        }
        /// <summary>
        /// Resolves the proxy the same way as the conflict methods, but hands off to
        /// buildMirrorDetails instead of buildMirrorRoleDetails.
        /// </summary>
        private void buildMirrorUnsynchFailedInfo(MirrorUnsynchronized mirUnsynch)
        {
            m_MirrorProxyInfo = m_StorageArrayInfo.getMirrorProxyVolumeInfoFor(mirUnsynch.getMirrorVolume());
            VolumeInterface localVolInfo = m_MirrorProxyInfo.getBaseVolumeInfo();
            MirrorProxyRole localRole = m_MirrorProxyInfo.getLocalRole();

            buildMirrorDetails(localVolInfo, localRole);
        }
        /// <summary>
        /// This method and the three remote methods after it differ only in the failure type. Each
        /// resolves the remote volume and passes the result straight to buildRemoteVolErrorInfo,
        /// which receives any null as is.
        /// </summary>
        private void buildRemoteNoLUNInfo(RemoteVolNoLUN remNoLun)
        {
            RemoteVolumeInfo remoteVolInfo = m_StorageArrayInfo.getRemoteVolumeInfoFor(remNoLun.getRemoteVolume());

            buildRemoteVolErrorInfo(remoteVolInfo);
        }
        private void buildRemoteNoArrayInfo(RemoteVolNoArray remNoArray)
        {
            RemoteVolumeInfo remoteVolInfo = m_StorageArrayInfo.getRemoteVolumeInfoFor(remNoArray.getRemoteVolume());

            buildRemoteVolErrorInfo(remoteVolInfo);
        }
        private void buildRemoteNoFabricInfo(RemoteVolNoFabric remNoFab)
        {
            RemoteVolumeInfo remoteVolInfo = m_StorageArrayInfo.getRemoteVolumeInfoFor(remNoFab.getRemoteVolume());

            buildRemoteVolErrorInfo(remoteVolInfo);
        }
        private void buildRemoteVolWWNChangeFailedInfo(RemoteVolWWNChangeFailed remVolWWN)
        {
            RemoteVolumeInfo remoteVolInfo = m_StorageArrayInfo.getRemoteVolumeInfoFor(remVolWWN.getRemoteVolume());

            buildRemoteVolErrorInfo(remoteVolInfo);
        }
        /// <summary>
        /// Writes the same header, status, location and service lines as buildDriveInfo, followed
        /// by bypass sources. A missing drive writes the generic error text instead.
        /// </summary>
        private void buildDriveBypassedInfo(DriveRef driveRef)
        {
            DriveInfo driveInfo = m_StorageArrayInfo.getDriveInfoFor(driveRef);

            if (driveInfo == null)
            {
                insert("Detailed Information Error (component not found)  ", m_Normal, 0, false);

                return;
            }

            insert("Component Reporting Error - ", m_Bold, 0, false);

            // The position name is read once and used for both the header line and the service
            // line.
            string positionName = driveInfo.getPositionName();

            insert(MessageFormat.format("Drive at: {0} ", new object[] { positionName }), m_Normal, 0, true);
            insert("Status: ", m_Bold, 1, false);
            insert(getDriveStatusString(driveInfo), m_Normal, 0, true);
            insert("Location - ", m_Bold, 1, false);
            insert(getTrayStringForRef(driveRef, DRIVE), m_Normal, 0, false);

            if (ProfileUtil.isDriveInWembleyTray(driveInfo))
            {
                insert(", ", m_Normal, 0, false);
                insert(MessageFormat.format("DRAWER_ID", new object[] { java.lang.String.valueOf(driveInfo.getDrawerLocation()) }), m_Normal, 0, true);
            }
            else
            {
                insert("", m_Normal, 0, true);
            }

            insert("Component requiring service ", m_Bold, 0, false);
            insert(MessageFormat.format("Drive at: {0} ", new object[] { positionName }), m_Normal, 0, true);

            ControllerInfo[] controllerInfos = driveInfo.getBypassSourceControllers();
            int i;
            // Each of the three bypass source arrays is skipped when null, so a drive may list
            // controllers, drives, ESMs, any mix of them, or none.
            if (controllerInfos != null)
            {
                for (i = 0; i < controllerInfos.Length; i++)
                {
                    insert(MessageFormat.format("Controller bypassed: {0}", new object[] { controllerInfos[i].getControllerSlotName() }), m_Normal, 0, true);
                }
            }

            DriveInfo[] driveInfos = driveInfo.getBypassSourceDrives();
            // The array is reused by the drive and ESM loops. Each iteration overwrites both slots
            // before formatting, so no value carries over between entries.
            object[] objects = new Object[2];

            if (driveInfos != null)
            {
                for (i = 0; i < driveInfos.Length; i++)
                {
                    // For example, a source drive in tray 2, slot 5 formats as "Drive bypassed at
                    // tray 2 slot 5".
                    objects[0] = java.lang.Integer.toString(driveInfos[i].getLocationInfo().getTrayInfo().getTrayId());
                    objects[1] = java.lang.Integer.toString(driveInfos[i].getLocationInfo().getSlot());

                    insert(MessageFormat.format("Drive bypassed at tray {0} slot {1}", objects), m_Normal, 0, true);
                }
            }

            EsmInfo[] esmInfos = driveInfo.getBypassSourceEsms();

            if (esmInfos != null)
            {
                for (i = 0; i < esmInfos.Length; i++)
                {
                    objects[0] = java.lang.Integer.toString(esmInfos[i].getLocationInfo().getTrayInfo().getTrayId());

                    // The naming scheme depends on the bypassed drive's tray, not the ESM's. It
                    // uses top and bottom keys in one case and left and right keys in the other,
                    // and any other slot maps to the unknown key.
                    if (ProfileUtil.isDriveInWembleyTray(driveInfo))
                        switch (esmInfos[i].getPhysicalLocation().getSlot())
                        {
                            case LOCATION_TOP:
                                objects[1] = "ESM_TOP";
                                break;
                            case LOCATION_BOTTOM:
                                objects[1] = "ESM_BOTTOM";
                                break;
                            default:
                                objects[1] = "LOCATION_UNKNOWN";
                                break;
                        }
                    else
                        switch (esmInfos[i].getPhysicalLocation().getSlot())
                        {
                            case LOCATION_LEFT:
                                objects[1] = "ESM_LEFT";
                                break;
                            case LOCATION_RIGHT:
                                objects[1] = "ESM_RIGHT";
                                break;
                            default:
                                objects[1] = "LOCATION_UNKNOWN";
                                break;
                        }

                    insert("Drive bypassed by: ", m_Bold, 1, false);
                    insert(MessageFormat.format("ESM_BYPASSED_FORMAT", objects), m_Normal, 0, true);
                }
            }

            // These lines are written unconditionally here, whereas buildDriveInfo writes them
            // only for its listed failure IDs.
            insert("Ready to remove: ", m_Bold, 1, false);
            insert(getDriveReadyToRemove(driveRef), m_Normal, 0, false, true);
            insert("", m_Normal, 0, true);
            insert("RTR indicator on: ", m_Bold, 1, false);
            insert(getDriveRTRIndicator(driveRef), m_Normal, 0, true);

        }
        /// <summary>
        /// Writes the degraded channel numbers comma-separated on one line.
        /// </summary>
        private void buildChannelDegradedInfo(ChannelDegradedFailure cdf)
        {
            int[] val = cdf.getDegradedChannels();
            insert("Degraded drive channels: ", m_Bold, 1, false);

            int i;
            // Every element except the last is written with a trailing separator and no line
            // break. The loop leaves i at Length - 1, so the insert after it writes the last
            // element and ends the line. For example, [1, 3, 4] prints "1, 3, 4".
            for (i = 0; i < val.Length - 1; i++)
            {
                insert(java.lang.Integer.toString(val[i]) + (", "), m_Normal, 0, false);
            }

            insert(java.lang.Integer.toString(val[i]), m_Normal, 0, true);
        }
        /// <summary>
        /// The feature state comes first, then the maximum allowed from the feature parameters, and
        /// then the used count taken as the length of the volume copy info array.
        /// </summary>
        public virtual void buildVolumeCopyNotCompliant(FeatureState state)
        {
            buildFeatureStateStatus(state);

            insert("Maximum volume copies allowed - ", m_Bold, 0, false);
            insert(Convert.ToString(m_StorageArrayInfo.getFeatureParameters().getMaxVolCopys()), m_Normal, 0, true);
            insert("Volume copies used - ", m_Bold, 0, false);
            insert(Convert.ToString(m_StorageArrayInfo.getVolumeCopyInfos().Length), m_Normal, 0, true);
        }
    }
}
