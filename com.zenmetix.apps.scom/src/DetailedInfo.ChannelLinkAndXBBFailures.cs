/*
 * Builds human-readable detail text for storage-array failures: volume copy, host speed
 * negotiation, unreadable sectors, degraded drive paths, feature compliance, controller and drive
 * channel failures, link rate mismatches, XBB components and affected trays. Each builder resolves
 * references through m_StorageArrayInfo and writes its output with insert, usually as a bold label
 * call followed by a normal-style value call. The builders share m_OneArgument as a one-element
 * MessageFormat argument array, so each one overwrites slot 0 just before it formats.
 * buildPathDegradedInfo also edits m_DetailedInfoString directly, and buildXBBComponentInfo reads
 * the grouped support CRU failure lists held on the instance.
 */
using ikvm.@internal;
using devmgr.versioned;
using devmgr.versioned.symbol;
using java.lang;
using java.text;

namespace com.zenmetix.apps.scom
{
	public partial class DetailedInfo : Object
	{
		/// <summary>
		/// Writes the target volume label, then the source volume label, then the copy priority as
		/// a word. Both object infos are cast to VolumeInterface, so a value of any other type
		/// throws InvalidCastException. A priority outside 0 to 4 leaves the "Copy priority - "
		/// label with no value after it. For example, a priority value of 2 prints "medium
		/// priority".
		/// </summary>
		private void buildVolcopyFailedInfo(VolumeCopyInfo volumeCopyInfo)
		{
			object objectInfo = volumeCopyInfo.getTargetObjectInfo();
			insert("Target volume - ", m_Bold, 1, false);
			insert(((VolumeInterface)objectInfo).getDisplayLabel(), m_Normal, 0, true);
			// The objectInfo local is reused here for the source volume, after the target label
			// has already been written.
			objectInfo = volumeCopyInfo.getSourceObjectInfo();
			insert("Source volume - ", m_Bold, 1, false);
			insert(((VolumeInterface)objectInfo).getDisplayLabel(), m_Normal, 0, true);
			insert("Copy priority - ", m_Bold, 1, false);
			switch (volumeCopyInfo.getCopyPriority().getValue())
			{
			case 0:
				insert("lowest priority", m_Normal, 0, true);
				break;
			case 1:
				insert("low priority", m_Normal, 0, true);
				break;
			case 2:
				insert("medium priority", m_Normal, 0, true);
				break;
			case 3:
				insert("high priority", m_Normal, 0, true);
				break;
			case 4:
				insert("highest priority", m_Normal, 0, true);
				break;
			}
		}

		/// <summary>
		/// Writes nothing unless one of the controller's host interfaces has a fibre channel equal
		/// to the error's channel. When no interface matches, found stays 0 and the method returns
		/// before any text is written. getFibre is dereferenced for every interface it visits until
		/// a match is found.
		/// </summary>
		private void buildSpeedNegotiationFailedInfo(SpeedNegError speedNegError)
		{
			ControllerInfo controllerInfoFor = m_StorageArrayInfo.getControllerInfoFor(speedNegError.getParentRef());
			IOInterfaceTypeData[] hostInterfaces = controllerInfoFor.getHostInterfaces();
			FibreInterface fibre = null;
			int found = 0;
			for (int i = 0; i < hostInterfaces.Length; i++)
			{
				fibre = hostInterfaces[i].getFibre();
				if (fibre.getChannel() != speedNegError.getChannel())
				{
					continue;
				}
				// The break keeps fibre pointing at the matching interface, and that interface's
				// maximum speed is read at the end of the method.
				found = 1;
				break;
			}
			if (found == 0)
			{
				return;
			}
			insert("Host channel label", m_Bold, 0, true);
			insert("Status: {0}", m_Bold, 1, false);
			insert("Speed negotiation failed.", m_Normal, 0, true);
			insert("Channel id {0}", m_Bold, 1, false);
			insert(Integer.toString(speedNegError.getChannel()), m_Normal, 0, true);
			insert("Controller", m_Bold, 1, false);
			// The slot name comes from a second lookup, keyed by the controller's own ref rather
			// than by the error's parent ref.
			insert(m_StorageArrayInfo.getControllerInfoFor(controllerInfoFor.getControllerRef()).getControllerSlotName(), m_Normal, 0, true);
			insert("Max Data Rate", m_Bold, 1, false);
			string interfaceSpeedString = getInterfaceSpeedString(fibre.getMaximumInterfaceSpeed().getValue());
			insert(interfaceSpeedString, m_Normal, 0, false);
		}

		/// <summary>
		/// Formats the logical block address through MessageFormat with an Integer argument. The
		/// number is therefore locale-formatted: in an English locale an lba of 12345 prints as
		/// "Unread sector at: 12,345".
		/// </summary>
		private void buildUnreadableSectorInfo(int lba, bool databaseFull)
		{
			if (databaseFull)
			{
				insert(MessageFormat.format("Unread sector at: {0}", new object[]
				{
					Integer.valueOf(lba)
				}), m_Bold, 1, false);
			}
			else
			{
				insert(MessageFormat.format("Unread sector at: {0}", new object[]
				{
					Integer.valueOf(lba)
				}), m_Bold, 1, false);
			}
		}

		/// <summary>
		/// For each degraded path, writes a channel line and then one "(tray,slot), " entry per
		/// drive. A drive is skipped without output when its drive info or its tray info cannot be
		/// resolved. For example, drives in tray 1, slots 3 and 4, produce "(1,3), (1,4), " before
		/// the trailing separator is trimmed.
		/// </summary>
		private void buildPathDegradedInfo(PathDegradedFailure pathDegradedFailure)
		{
			DegradedPath[] degradedPaths = pathDegradedFailure.getDegradedPaths();
			insert("Degraded drive paths: ", m_Bold, 0, true);
			int pathIndex = 0;
			while (true)
			{
				if (pathIndex >= degradedPaths.Length)
				{
					break;
				}
				int channel = degradedPaths[pathIndex].getChannel();
				DriveRef[] drives = degradedPaths[pathIndex].getDrives();
				insert("Channel: ", m_Bold, 1, false);
				insert(Integer.toString(channel), m_Normal, 0, true);
				insert("Related drives: ", m_Bold, 2, false);
				for (int i = 0; i < drives.Length; i++)
				{
					DriveInfo driveInfoFor = m_StorageArrayInfo.getDriveInfoFor(drives[i]);
					if (driveInfoFor != null)
					{
						TrayInfo trayInfoFor = m_StorageArrayInfo.getTrayInfoFor(driveInfoFor.getPhysicalLocation().getTrayRef());
						if (trayInfoFor != null)
						{
							int trayId = trayInfoFor.getTrayId();
							int slot = driveInfoFor.getPhysicalLocation().getSlot();
							insert(new StringBuilder().append("(").append(trayId).append(",").append(slot).append("), ").ToString(), m_Normal, 0, false);
						}
					}
				}
				// Cuts the trailing ", " left by the last drive entry for this channel. It edits
				// the accumulated text directly, not through insert, and only when that text ends
				// with the separator, i.e. when a drive entry was written.
				if (m_DetailedInfoString.EndsWith(", ", System.StringComparison.Ordinal))
					m_DetailedInfoString = m_DetailedInfoString.Substring(0, m_DetailedInfoString.Length - 2);
				// Appends the platform line separator straight onto m_DetailedInfoString,
				// bypassing insert, so each channel's drive list ends its own line.
				m_DetailedInfoString = new StringBuilder().append(m_DetailedInfoString).append(java.lang.System.getProperty("line.separator")).ToString();
				pathIndex++;
			}
		}

		/// <summary>
		/// The checks run in order, so a feature that is non-compliant or outside its limits
		/// reports "unlicenced" whatever its enabled flag is. Only a compliant, within-limits
		/// feature can report "disabled". A compliant, within-limits, enabled feature falls through
		/// to "Feature status unknown."
		/// </summary>
		private void buildCommonFeatureNotCompliantInfo(FeatureState featureState)
		{
			insert("Feature state: ", m_Bold, 0, false);
			if (!featureState.getIsCompliant() || !featureState.getIsWithinLimits())
			{
				insert("unlicenced", m_Normal, 0, true);
			}
			else if (!featureState.getIsEnabled())
			{
				insert("disabled", m_Normal, 0, true);
			}
			else
			{
				insert("Feature status unknown.", m_Normal, 0, true);
			}
		}

		/// <summary>
		/// Writes the controller's slot, status, location, ready-to-remove state and, when it
		/// applies, its RTR indicator. If the controller ref does not resolve, one error line is
		/// written and nothing else.
		/// </summary>
		private void buildDiagnosticInfo(ControllerRef cRef)
		{
			ControllerInfo controllerInfoFor = m_StorageArrayInfo.getControllerInfoFor(cRef);
			if (controllerInfoFor == null)
			{
				insert("Detailed Information Error (component not found)  ", m_Normal, 0, false);
				return;
			}
			insert("Component Reporting Error - ", m_Bold, 0, false);
			controllerInfoFor.getSerialNumber();
			// Slot 0 of the shared m_OneArgument array is overwritten here. The resulting msg is
			// reused below for the service line.
			m_OneArgument[0] = m_StorageArrayInfo.getControllerInfoFor(controllerInfoFor.getControllerRef()).getControllerSlotName();
			string msg = MessageFormat.format("Controller in slot: {0}", m_OneArgument);
			insert(msg, m_Normal, 0, true);
			string controllerStatusString = getControllerStatusString(controllerInfoFor);
			insert("Status: {0}", m_Bold, 1, false);
			insert(controllerStatusString, m_Normal, 0, true);
			insert("Location - ", m_Bold, 1, false);
			object[] args = new object[2];
			args[0] = getControllerTrayAndIDString(cRef);
			// The top enclosure with a location is found from the controller's own info.
			EnclosureInfo topParentWithLocation = JALUtil.getTopParentWithLocation(controllerInfoFor);
			// Only args[0], the tray-and-ID string, fills the "{0}" pattern; MessageFormat ignores
			// the extra args[1]. A named enclosure therefore prints "Enclosure id " followed by
			// that string, while an unnamed one prints the bare string.
			if (topParentWithLocation.getName() != null)
			{
				args[1] = msg;
				insert(MessageFormat.format("Enclosure id {0} ", args), m_Normal, 0, true);
			}
			else
			{
				insert(getControllerTrayAndIDString(cRef), m_Normal, 0, true);
			}
			insert("Component requiring service ", m_Bold, 0, false);
			insert(msg, m_Normal, 0, true);
			insert("Ready to remove: ", m_Bold, 1, false);
			// Uses the five-argument insert overload, the same form used for every ready-to-remove
			// value in this class.
			insert(getControllerReadyToRemove(cRef), m_Normal, 0, true, true);
			// The RTR indicator line is omitted when the controller status value equals 3.
			if (controllerInfoFor.getStatus().getValue() != 3)
			{
				insert("RTR indicator on: ", m_Bold, 1, false);
				insert(getControllerRTRIndicator(cRef), m_Normal, 0, true);
			}
		}

		/// <summary>
		/// Returns without output if either the failed channel list or the drive channel list is
		/// null. Otherwise, for each failed channel number, it searches the drive channels in order
		/// and reports the degrading controller of the first match.
		/// </summary>
		private void buildChannelFailedFailureInfo(ChannelFailedFailure channelFailedFailure)
		{
			int[] failedChannels = channelFailedFailure.getFailedChannels();
			DriveChannel[] driveChannels = m_StorageArrayInfo.getDriveChannels();
			if (failedChannels == null)
			{
				return;
			}
			if (driveChannels == null)
			{
				return;
			}
			for (int i = 0; i < failedChannels.Length; i++)
			{
				int j;
				for (j = 0; j < driveChannels.Length; j++)
				{
					if (driveChannels[j].getChannel() == failedChannels[i])
					{
						break;
					}
				}
				// j only reaches driveChannels.Length when the inner loop finished without a
				// break. An error line is then written and the next failed channel is handled.
				if (j == driveChannels.Length)
				{
					insert("Detailed Information Error (component not found)  ", m_Bold, 0, true);
					continue;
				}
				ControllerRef degradingController = driveChannels[j].getDegradingController();
				ControllerInfo controllerInfoFor = m_StorageArrayInfo.getControllerInfoFor(degradingController);
				controllerInfoFor.getSerialNumber();
				insert("Component Reporting Error - ", m_Bold, 0, false);
				// The serial number is read before the shared argument array is reused, and it is
				// written as the last line for this channel.
				string serialNumber = controllerInfoFor.getSerialNumber();
				m_OneArgument[0] = m_StorageArrayInfo.getControllerInfoFor(controllerInfoFor.getControllerRef()).getControllerSlotName();
				string msg = MessageFormat.format("Controller in slot: {0}", m_OneArgument);
				insert(msg, m_Normal, 0, true);
				string controllerStatusString = getControllerStatusString(controllerInfoFor);
				insert("Status: {0}", m_Bold, 1, false);
				insert(controllerStatusString, m_Normal, 0, true);
				insert("Location - ", m_Bold, 1, false);
				EnclosureInfo topParentWithLocation = JALUtil.getTopParentWithLocation(controllerInfoFor);
				if (topParentWithLocation.getName() != null)
				{
					object[] args = new object[]
					{
						getControllerTrayAndIDString(degradingController),
						msg
					};
					insert(MessageFormat.format("Enclosure id {0} ", args), m_Normal, 0, true);
				}
				else
				{
					insert(getControllerTrayAndIDString(degradingController), m_Normal, 0, true);
				}
				insert("Component requiring service ", m_Bold, 0, false);
				insert(MessageFormat.format("Channel id information: ", new object[]
				{
					Integer.valueOf(failedChannels[i])
				}), m_Normal, 0, true);
				insert("Ready to remove: ", m_Bold, 1, false);
				insert(getControllerReadyToRemove(degradingController), m_Normal, 0, true, true);
				insert("Serial number - ", m_Bold, 1, false);
				insert(serialNumber, m_Normal, 0, true);
			}
		}

		/// <summary>
		/// Reports a drive-channel link speed mismatch: enclosure, controller slot, channel,
		/// current rate, SFP attachment, SFP type, maximum rate and whether the current speed is
		/// supported. If the parent controller is missing, one line is written and the method
		/// returns.
		/// </summary>
		private void buildDataLinkRateMismatchInfo(LinkSpeedDetectionError linkSpeedError)
		{
			ControllerInfo controllerInfoFor = m_StorageArrayInfo.getControllerInfoFor(linkSpeedError.getParentRef());
			if (controllerInfoFor == null)
			{
				insert("Exiting from buildDataLinkRateMismatchInfo, the controllerInfo was not found.", m_Normal, 0, false);
				return;
			}
			insert("Enclosure Label - {0}", m_Bold, 0, false);
			insert(getControllerTrayAndIDString(linkSpeedError.getParentRef()), m_Normal, 0, true);
			m_OneArgument[0] = m_StorageArrayInfo.getControllerInfoFor(controllerInfoFor.getControllerRef()).getControllerSlotName();
			insert(MessageFormat.format("Controller in slot - {0} ", m_OneArgument), m_Bold, 0, true);
			insert("Drive channel - ", m_Bold, 0, false);
			insert(Integer.toString(linkSpeedError.getChannel()), m_Normal, 0, true);
			insert("Current data rate: ", m_Bold, 1, false);
			// The current link speed constants map to the LINK_RATE_ strings; any other value
			// formats as "Conversion unknown".
			switch (linkSpeedError.getCurrentLinkSpeed())
			{
			case DATA_RATE_ONE_HUNDRED_MB:
				m_OneArgument[0] = LINK_RATE_ONE_GB;
				break;
			case DATA_RATE_TWO_HUNDRED_MB:
				m_OneArgument[0] = LINK_RATE_TWO_GB;
				break;
			case DATA_RATE_FOUR_HUNDRED_MB:
				m_OneArgument[0] = LINK_RATE_FOUR_GB;
				break;
			default:
				m_OneArgument[0] = "Conversion unknown";
				break;
			}
			insert(MessageFormat.format("Interface speed - {0} ", m_OneArgument), m_Normal, 0, true);
			insert("SFP: ", m_Bold, 0, true);
			insert("Attached to ", m_Bold, 1, false);
			// The channel port is boxed into m_OneArgument for both the bypassed and the normal
			// form. A bypassed port 2 prints "2, " followed by a bold "bypassed".
			m_OneArgument[0] = new Integer(linkSpeedError.getChannelPort());
			if (linkSpeedError.getManuallyBypassed())
			{
				insert(MessageFormat.format("{0}, ", m_OneArgument), m_Normal, 0, false);
				insert("bypassed", m_Bold, 0, true);
			}
			else
			{
				insert(MessageFormat.format("Port - {0} ", m_OneArgument), m_Normal, 0, true);
			}
			insert("Type: ", m_Bold, 1, false);
			string msg;
			// Connector values 1, 7 and 11 print optical, and 2, 3, 12 and 13 print copper. Values
			// 4 to 6 and 8 to 10 print the other-type text. Zero and any unlisted value print the
			// unknown text.
			switch (linkSpeedError.getConnector().getValue())
			{
			case 0:
			default:
				msg = "Unknown SFP type ";
				break;
			case 1:
				msg = "optical ";
				break;
			case 2:
			case 3:
				msg = "copper ";
				break;
			case 4:
			case 5:
			case 6:
			case 8:
			case 9:
			case 10:
				msg = "Other SFP type ";
				break;
			case 7:
			case 11:
				msg = "optical ";
				break;
			case 12:
			case 13:
				msg = "copper ";
				break;
			}
			insert(msg, m_Normal, 0, true);
			insert("Max Data Rate", m_Bold, 1, false);
			// Only supported-speed values 1, 2 and 4 have labels; a value of 3, for instance,
			// prints "Unknown SFP speed ".
			switch (linkSpeedError.getSupportedLinkSpeeds().getValue())
			{
			case 0:
			default:
				m_OneArgument[0] = "Unknown SFP speed ";
				break;
			case 1:
				m_OneArgument[0] = "1 GB ";
				break;
			case 2:
				m_OneArgument[0] = "2 GB ";
				break;
			case 4:
				m_OneArgument[0] = "4 GB ";
				break;
			}
			insert(MessageFormat.format("Interface speed - {0} ", m_OneArgument), m_Normal, 0, true);
			insert("Can operate at current speed: ", m_Bold, 1, false);
			// The return skips the "No" line, so exactly one answer is written.
			if (linkSpeedError.getSupportsSpeed())
			{
				insert("Yes", m_Normal, 0, true);
				return;
			}
			insert("No", m_Normal, 0, true);
		}

		/// <summary>
		/// Writes the reporting component, status, location, service component, ready-to-remove
		/// state and, when it applies, the RTR indicator for a failure code. For codes 90, 97, 86
		/// and 88 it then lists affected subcomponents, drawn from the grouped left or right
		/// failure lists or from the component itself.
		/// </summary>
		private void buildXBBComponentInfo(ComponentRef componentRef, int failureType)
		{
			StorageArrayInfo storageArrayInfo = m_StorageArrayInfo;
			insert("Component Reporting Error - ", m_Bold, 0, false);
			// Codes 86, 88, 90 and 97 print the physical location, and 87 and 89 print the
			// interconnect CRU position. Any other code leaves the header with no value on its
			// line.
			switch (failureType)
			{
			case 86:
			case 88:
			case 90:
			case 97:
				insert(getPhysicalLocationString(componentRef), m_Normal, 0, true);
				break;
			case 87:
			case 89:
			{
				object[] interconnectArgs = new object[1];
				InterconnectCRUInfo interconnectCRUInfo = (InterconnectCRUInfo)storageArrayInfo.getComponentInfoFor(componentRef, ClassLiteral<InterconnectCRUInfo>.Value);
				interconnectArgs[0] = Integer.valueOf(interconnectCRUInfo.getLocationInfo().getLocationPosition());
				insert(MessageFormat.format("Interconnect CRU - {0} ", interconnectArgs), m_Normal, 0, true);
				break;
			}
			}
			insert("Status: ", m_Bold, 1, false);
			// The status chosen here is what the "Component status" lines below print; it is kept
			// aside because the location lookups reuse m_OneArgument. Failure types not listed
			// keep whatever m_OneArgument held before.
			switch (failureType)
			{
			case 89:
			case 90:
				m_OneArgument[0] = "Failed ";
				break;
			case 97:
				m_OneArgument[0] = "No input ";
				break;
			case 86:
			case 87:
			case 88:
				m_OneArgument[0] = "Removed ";
				break;
			}
			insert(String.valueOf(m_OneArgument[0]), m_Normal, 0, true);
			// The status is kept in componentStatus and restored into m_OneArgument before the
			// subcomponent lines, because the calls in between may reuse the shared array.
			object componentStatus = m_OneArgument[0];
			insert("Location - ", m_Bold, 1, false);
			// Every XBB type (86 to 90, 97) finds its tray through the same lookup; others resolve
			// the tray through the support CRU's physical location.
			if (failureType == 90 || failureType == 86 || failureType == 87 || failureType == 88 || failureType == 89 || failureType == 97)
			{
				string trayStringForRef = getTrayStringForRef(componentRef, XBB_COMPONENT);
				insert(trayStringForRef, m_Normal, 0, true);
			}
			else
			{
				object[] trayArgs = new object[1];
				SupportCRUInfo supportCRUInfo = (SupportCRUInfo)storageArrayInfo.getComponentInfoFor(componentRef, ClassLiteral<SupportCRUInfo>.Value);
				trayArgs[0] = Integer.valueOf(m_StorageArrayInfo.getTrayInfoFor(supportCRUInfo.getPhysicalLocation().getTrayRef()).getTrayId());
				insert(MessageFormat.format("Controller at slot: ", trayArgs), m_Normal, 0, true);
			}
			insert("Component requiring service ", m_Bold, 0, false);
			string msg = getComponentRequiringService(componentRef);
			insert(msg, m_Normal, 0, true);
			insert("Ready to remove: ", m_Bold, 1, false);
			insert(getXBBReadyToRemove(componentRef, failureType), m_Normal, 0, true, true);
			// The RTR indicator line is written for every code except 86, 87 and 88.
			if (failureType != 87 && failureType != 88 && failureType != 86)
			{
				insert("RTR indicator on: ", m_Bold, 1, false);
				insert(getXBBRTRIndicator(componentRef, failureType), m_Normal, 0, true);
			}
			m_OneArgument[0] = componentStatus;
			switch (failureType)
			{
			case 90:
			case 97:
				// When errors are grouped, the side string selects a list: "Left", or "Right "
				// with its trailing space, both compared ignoring case. Only entries for which
				// getSupportCRUInfoFor returns null are written. A side matching neither string
				// writes no subcomponents here.
				if (m_SupportCRUErrorGrouped)
				{
					if (String.instancehelper_equalsIgnoreCase(getSupportCRUComponentLocation(componentRef), "Left"))
					{
						if (m_FailedLeftSupportCRUErrors != null)
						{
							if (m_FailedLeftSupportCRUErrors.size() > 0)
							{
								for (int i = 0; i < m_FailedLeftSupportCRUErrors.size(); i++)
								{
									SupportCRURef supportCruFail = ((FailureTypeEntry)m_FailedLeftSupportCRUErrors.get(i)).getSupportCruFail();
									if (storageArrayInfo.getSupportCRUInfoFor(supportCruFail) != null)
									{
										continue;
									}
									insert("Subcomponent affected: ", m_Bold, 1, false);
									insert(getXBBComponentLabel(supportCruFail), m_Normal, 0, false);
									insert(MessageFormat.format("Component status - {0} ", m_OneArgument), m_Normal, 0, true);
								}
							}
						}
					}
					else if (String.instancehelper_equalsIgnoreCase(getSupportCRUComponentLocation(componentRef), "Right "))
					{
						if (m_FailedRightSupportCRUErrors != null)
						{
							if (m_FailedRightSupportCRUErrors.size() > 0)
							{
								for (int j = 0; j < m_FailedRightSupportCRUErrors.size(); j++)
								{
									SupportCRURef supportCruFail2 = ((FailureTypeEntry)m_FailedRightSupportCRUErrors.get(j)).getSupportCruFail();
									if (storageArrayInfo.getSupportCRUInfoFor(supportCruFail2) != null)
									{
										continue;
									}
									insert("Subcomponent affected: ", m_Bold, 1, false);
									insert(getXBBComponentLabel(supportCruFail2), m_Normal, 0, false);
									insert(MessageFormat.format("Component status - {0} ", m_OneArgument), m_Normal, 0, true);
								}
							}
						}
					}
				}
				else if (storageArrayInfo.getSupportCRUInfoFor(componentRef) == null)
				{
					// This ungrouped branch writes the component itself only when no support CRU
					// info is found for it.
					insert("Subcomponent affected: ", m_Bold, 1, false);
					insert(getXBBComponentLabel(componentRef), m_Normal, 0, false);
					insert(MessageFormat.format("Component status - {0} ", m_OneArgument), m_Normal, 0, true);
				}
				break;
			case 86:
			case 88:
			{
				// The side is looked up once here and matched against the same two strings as in
				// the branch above.
				string supportCRUComponentLocation = getSupportCRUComponentLocation(componentRef);
				if (String.instancehelper_equalsIgnoreCase(supportCRUComponentLocation, "Left"))
				{
					if (m_RemovedLeftSupportCRUErrors != null)
					{
						if (m_RemovedLeftSupportCRUErrors.size() > 0)
						{
							for (int k = 0; k < m_RemovedLeftSupportCRUErrors.size(); k++)
							{
								ComponentRef supportCRURef;
								// Entries recorded with failure type 88 take the removed support
								// CRU ref; every other entry takes the removed temperature sensor
								// ref.
								if (((FailureTypeEntry)m_RemovedLeftSupportCRUErrors.get(k)).getRecFailureType().getValue() == 88)
								{
									supportCRURef = ((FailureTypeEntry)m_RemovedLeftSupportCRUErrors.get(k)).getSupportCruRemoved();
								}
								else
								{
									supportCRURef = ((FailureTypeEntry)m_RemovedLeftSupportCRUErrors.get(k)).getTempSensorRemoved();
								}
								if (storageArrayInfo.getSupportCRUInfoFor(supportCRURef) != null)
								{
									continue;
								}
								insert("Subcomponent affected: ", m_Bold, 1, false);
								insert(getXBBComponentLabel(supportCRURef), m_Normal, 0, false);
								insert(MessageFormat.format("Component status - {0} ", m_OneArgument), m_Normal, 0, true);
							}
						}
					}
				}
				else if (String.instancehelper_equalsIgnoreCase(supportCRUComponentLocation, "Right "))
				{
					if (m_RemovedRightSupportCRUErrors != null)
					{
						if (m_RemovedRightSupportCRUErrors.size() > 0)
						{
							for (int l = 0; l < m_RemovedRightSupportCRUErrors.size(); l++)
							{
								ComponentRef supportCRURef2;
								if (((FailureTypeEntry)m_RemovedRightSupportCRUErrors.get(l)).getRecFailureType().getValue() == 88)
								{
									supportCRURef2 = ((FailureTypeEntry)m_RemovedRightSupportCRUErrors.get(l)).getSupportCruRemoved();
								}
								else
								{
									supportCRURef2 = ((FailureTypeEntry)m_RemovedRightSupportCRUErrors.get(l)).getTempSensorRemoved();
								}
								if (storageArrayInfo.getSupportCRUInfoFor(supportCRURef2) != null)
								{
									continue;
								}
								insert("Subcomponent affected: ", m_Bold, 1, false);
								insert(getXBBComponentLabel(supportCRURef2), m_Normal, 0, false);
								insert(MessageFormat.format("Component status - {0} ", m_OneArgument), m_Normal, 0, true);
							}
						}
					}
				}
				else if (storageArrayInfo.getSupportCRUInfoFor(componentRef) == null)
				{
					// Unlike the branch for 90 and 97, this fallback is reached whenever the side
					// matches neither string, whether or not the errors are grouped.
					insert("Subcomponent affected: ", m_Bold, 1, false);
					insert(getXBBComponentLabel(componentRef), m_Normal, 0, false);
					insert(MessageFormat.format("Component status - {0} ", m_OneArgument), m_Normal, 0, true);
				}
				break;
			}
			}
		}

		/// <summary>
		/// Writes the affected tray IDs joined by ", ", and only the last one is passed true. For
		/// example, trays with IDs 0, 1 and 2 are written as "0, ", "1, " and then "2".
		/// </summary>
		private void buildAffectedTraysInfo(TrayRefList trayRefList)
		{
			TrayRef[] trayRef = trayRefList.getTrayRef();
			// Only the first ref is checked. The list must hold at least one element, because
			// indexing an empty array throws IndexOutOfRangeException.
			if (trayRef[0] == null)
			{
				insert("Exiting from buildAffectedTraysInfo because the trayInfo was not found.", m_Normal, 1, true);
				return;
			}
			insert("Affected enclosure label ", m_Bold, 1, false);
			for (int i = 0; i < trayRef.Length; i++)
			{
				TrayInfo trayInfoFor = m_StorageArrayInfo.getTrayInfoFor(trayRef[i]);
				if (i < trayRef.Length - 1)
				{
					insert(new StringBuilder().append(Integer.toString(trayInfoFor.getTrayId())).append(", ").ToString(), m_Normal, 0, false);
				}
				else
				{
					insert(Integer.toString(trayInfoFor.getTrayId()), m_Normal, 0, true);
				}
			}
		}
	}
}
