/*
 * Builds the detailed-information text for single recovery failures of a storage array. Each
 * private build method reads the failure's subject, resolves the related controller, tray, ESM,
 * SAS port, cache backup device or host through m_StorageArrayInfo, and writes bold labels and
 * normal values through insert. The methods share the m_StorageArrayInfo snapshot, the m_Bold and
 * m_Normal styles and the m_OneArgument scratch array. Several of them stop early with a short
 * message when a lookup returns null. None of these methods calls another of them, so the caller
 * chooses which sections to write for a given failure.
 */
namespace com.zenmetix.apps.scom{
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using ArrayList = java.util.ArrayList;
using HashMap = java.util.HashMap;
using devmgr.versioned.symbol;
using JavaClass = java.lang.Class;
public partial class DetailedInfo {
/// <summary>
/// Writes the feature's enabled state, then one entry per feature view of the array. Each view's
/// FeatureState is wrapped in a FeaturedCapability and printed through String.valueOf, so the text
/// comes from that type's toString. The featureState parameter is used only for the state line.
/// Every entry but the last ends with a comma, so three views print "a,", "b," and "c". With no
/// feature views the list is empty and the final get uses index -1, which ArrayList rejects with an
/// exception.
/// </summary>
private void  buildGoldKeyNonCompliantInfo(FeatureState featureState)
{
				ArrayList features = new ArrayList();
				FeatureView[] featureViews = m_StorageArrayInfo.getFeatureViews(true);
				insert("Feature state: ", m_Bold, 1, false);
				insert(featureState.getIsEnabled() ? "enabled" : "disabled", m_Normal, 0, true);
				insert("Gold Key dependent features: ", m_Bold, 1, true);
				for (int i = 0; i < featureViews.Length; i++)
				{
					features.add(new DetailedInfo.FeaturedCapability(this, featureViews[i].getFeatureState()));
				}
				for (int i = 0; i < features.size() - 1; i++)
				{
					insert(java.lang.String.instancehelper_concat(java.lang.String.valueOf(features.@get(i)), ","), m_Normal, 1, true);
				}
				// The last entry is written outside the loop so that it carries no trailing comma.
				insert(java.lang.String.valueOf(features.@get(features.size() - 1)), m_Normal, 1, true);
}

/// <summary>
/// Resolves the two channel ports named by the miswire error against the array's channel port
/// infos, then prints the controller slot and each port's drive channel and port name. Only an
/// error carrying exactly two port refs is resolved. Any other count leaves portParent null, so the
/// method writes only the not-found message.
/// </summary>
private void  buildControllerMiswireInfo(devmgr.versioned.symbol.ControllerMiswireError miswireError)
{
				ChannelPortInfo[] chInfo = m_StorageArrayInfo.getChannelPortInfos();
				int drCh1 = 0;
				int drCh2 = 0;
				string portName1 = "";
				string portName2 = "";
				ChannelPortParent portParent = null;
				ChannelPortRef[] portRef = miswireError.getPortRefs();
				if (portRef.Length == 2)
				{
					ArrayList matchedPorts = new ArrayList();
					for (int i = 0; i < portRef.Length; i++)
					{
						for (int j = 0; j < chInfo.Length; j++)
						{
							// Arrays.equals compares the contents of the tokens rather than array
							// identity. A port that matches several channel infos adds each of
							// them and a port with no match adds none, which changes which entries
							// land at indexes 0 and 1.
							if (java.util.Arrays.equals(chInfo[j].getPortRef().getRefToken(), portRef[i].getRefToken()))
							{
								matchedPorts.add(chInfo[j]);
							}
						}
					}
					// The outer loop walks the ports, so entries in matchedPorts follow the order of
					// portRef: the first error port comes first, then the second.
					drCh1 = ((ChannelPortInfo)matchedPorts.@get(0)).getChannel();
					drCh2 = ((ChannelPortInfo)matchedPorts.@get(1)).getChannel();
					portName1 = ((ChannelPortInfo)matchedPorts.@get(0)).getPortName();
					portName2 = ((ChannelPortInfo)matchedPorts.@get(1)).getPortName();
					// The controller is taken from the first port only, so both ports are reported
					// under that one controller's slot.
					portParent = ((ChannelPortInfo)matchedPorts.@get(0)).getPortParent();
				}
				// Each link in the chain is checked in turn, so a missing parent, controller ref
				// or controller info writes the message instead of dereferencing null.
				if (portParent == null || portParent.getControllerRef() == null || m_StorageArrayInfo.getControllerInfoFor(portParent.getControllerRef()) == null)
				{
					insert("Exiting from buildControllerMiswireInfo because the controllerInfo was not found.", m_Normal, 0, false);
				}
				else
				{
					ControllerInfo contInfo = m_StorageArrayInfo.getControllerInfoFor(portParent.getControllerRef());
					insert("Controller in slot - ", m_Bold, 0, false);
					insert(contInfo.getControllerSlotName(), m_Normal, 0, true);
					insert("Miswire Between:", m_Bold, 1, true);
					insert("Drive channel - ", m_Bold, 2, false);
					insert(java.lang.String.valueOf(drCh1), m_Normal, 0, false);
					insert("Port for channel - ", m_Bold, 0, false);
					insert(portName1, m_Normal, 0, true);
					insert("and ", m_Bold, 2, true);
					insert("Drive channel - ", m_Bold, 2, false);
					insert(java.lang.String.valueOf(drCh2), m_Normal, 0, false);
					insert("Port for channel - ", m_Bold, 0, false);
					insert(portName2, m_Normal, 0, true);
				}
}

/// <summary>
/// Only recovery types 109 and 110 produce output, and any other type writes nothing. The current
/// count is the number of tray infos minus one, so an array with 4 tray infos reports 3 drive
/// enclosures. That count is shown against the shipped limit of the feature found by the feature
/// state's id.
/// </summary>
private void  buildDeviceLimitsInfo(int recoveryType, FeatureState featureState)
{
				if (recoveryType == 109 || recoveryType == 110)
				{
					Feature feature = m_StorageArrayInfo.getFeature(featureState.getFeatureId().getValue());
					insert(java.text.MessageFormat.format("Current drive enclosures - {0} ", new object[] { new java.lang.Integer(m_StorageArrayInfo.getTrayInfos().Length - 1) }), m_Normal, 1, true);
					insert(java.text.MessageFormat.format("Drive enclosures allowed - {0} ", new object[] { new java.lang.Integer(feature.getShippedLimit()) }), m_Normal, 1, true);
				}
}

/// <summary>
/// Maps the port's miswire type value to a label. Types 1 to 4 also build the origin port string
/// with argument 111. Any other value gets the unknown label and no port string.
/// </summary>
private void  buildSasMiswireInfo(devmgr.versioned.symbol.SasPort sasPort)
{
		string origOtherSas = null;
		string miswireLabel;
		switch (sasPort.getMiswireType().getValue())
		{
		case 2:
			miswireLabel = "Miswired host - ";
			origOtherSas = generateOriginSasPortString(sasPort, 111);
			break;
		case 3:
			miswireLabel = "Miswired host adapter";
			origOtherSas = generateOriginSasPortString(sasPort, 111);
			break;
		case 4:
			miswireLabel = "Miswired ESM - ";
			origOtherSas = generateOriginSasPortString(sasPort, 111);
			break;
		case 1:
			miswireLabel = "Miswired SAS topology - ";
			origOtherSas = generateOriginSasPortString(sasPort, 111);
			break;
		default:
			miswireLabel = "Unknown miswire error";
			break;
		}
		insert("Miswire type: ", m_Bold, 0, false);
		insert(miswireLabel, m_Normal, 0, true);
		// origOtherSas stays null on the default branch, or when the generator returns null, and
		// in both cases the port line is left out.
		if (origOtherSas != null)
		{
			insert("Miswired SAS port - ", m_Bold, 1, false);
			insert(origOtherSas, m_Bold, 2, true);
		}
}

/// <summary>
/// Recovery type 112 reads as degraded and every other value reads as failed. The origin port
/// string is built with argument 112 whichever word is chosen. MessageFormat with a lone {0}
/// returns the word unchanged.
/// </summary>
private void  buildSasFailedOrDegraded(int recoveryType, devmgr.versioned.symbol.SasPort sasPort)
{
				string recTypeString;
				if (recoveryType == 112)
				{
					recTypeString = "degraded";
				}
				else
				{
					recTypeString = "failed";
				}
				insert("SAS Port Error: ", m_Bold, 0, false);
				insert(generateOriginSasPortString(sasPort, 112), m_Normal, 1, false);
				insert(java.text.MessageFormat.format("{0}", new object[] { recTypeString }), m_Bold, 0, true);
}

/// <summary>
/// Writes a fixed status pair and reads nothing from the array.
/// </summary>
private void  buildPremiumFeatureOutOfCompliance()
{
				insert("Status: {0}", m_Bold, 0, false);
				insert("Disabled ", m_Normal, 0, false);
}

/// <summary>
/// Shows the name of the array's feature bundle under a bold heading.
/// </summary>
private void  buildFeatureNotCompliant()
{
				insert("Current feature pack", m_Bold, 0, false);
				insert(m_StorageArrayInfo.getFeatureBundle().getName(), m_Normal, 1, true);
}

    /// <summary>
    /// Resolves the component as a cache backup device and prints its connector, status and
    /// location. If the device, its parent controller ref or that ref's token is missing, one
    /// message is written and the method stops. When the parent controller info cannot be found,
    /// the slot reads as unknown and the enclosure, removal and LED lines are left out.
    /// </summary>
    private void buildCacheBackup(ComponentRef componentRef, int recoveryType)
    {
        StorageArrayInfo sinfo = this.m_StorageArrayInfo;
        // The class literal tells getComponentInfoFor which info type to return, and the result is
        // cast to that type.
        CacheBackupDeviceInfo cache = (CacheBackupDeviceInfo)sinfo.getComponentInfoFor(componentRef, ClassLiteral<CacheBackupDeviceInfo>.@Value);
        
        if (cache == null || cache.getParentController() == null || cache.getParentController().getRefToken() == null)
        {
            insert("Unable to get cache backup information.", m_Normal, 0, true);
            return;
        }

        insert(java.lang.String.instancehelper_concat("Component Reporting Problem: ", java.lang.String.valueOf(cache.getDeviceConnectorString())), m_Bold,0, true);
        insert("Status: ", m_Bold, 1, false);
        // The status is printed as its raw numeric value, not as a descriptive string.
        insert(java.lang.String.valueOf(cache.getBackupDeviceStatus().getValue()), m_Normal, 0, true);
        ControllerInfo contInfo = this.m_StorageArrayInfo.getControllerInfoFor(cache.getParentController());
        
        string slotName;
        // The slot name is looked up again through the controller's own ref instead of being read
        // from contInfo directly.
        if (contInfo != null)
            slotName = this.m_StorageArrayInfo.getControllerInfoFor(contInfo.getControllerRef()).getControllerSlotName();
        else
            slotName = "Unknown controller location";

        insert("Location label - ", m_Bold, 1, false);
        // The enclosure shown is the tray id of the tray holding the controller.
        if (contInfo != null)
            insert(java.text.MessageFormat.format("Enclosure: {0}", new object[] { new java.lang.Integer(this.m_StorageArrayInfo.getTrayInfoFor(contInfo.getPhysicalLocation().getTrayRef()).getTrayId()) }), m_Bold, 0, true);
        insert(java.text.MessageFormat.format("Slot: {0}", new object[] { slotName }), m_Normal, 0, true);
        // Without controller info there is no enclosure and no removal state to show.
        if (contInfo == null)
            return;
        insert("Removal allowed: ", m_Bold, 1, false);
        insert((!contInfo.getRtrAttributes().getRtrAttributeData().getReadyToRemove()) ? "No" : "Yes", m_Normal, 0, true, true);
        insert("Service LED on: ", m_Bold, 1, false);
        // Reports whether the controller has a ready-to-remove indicator, read from the same RTR
        // attribute data as the line above.
        insert((!contInfo.getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator()) ? "No" : "Yes", m_Normal, 0, true);
    }

    /// <summary>
    /// Prints the cache backup device of a controller, its location and the controller's removal
    /// state. If the controller info is missing, only the error key is written and the method
    /// stops.
    /// </summary>
    private void buildCacheInfoForInsufficientCapacity(ControllerRef controllerRef)
    {
        CacheBackupDeviceInfo cache = null;
        ControllerInfo ctrlInfo = this.m_StorageArrayInfo.getControllerInfoFor(controllerRef);

        if (ctrlInfo == null)
        {
            insert("DETAILED_INFO_ERROR", m_Normal, 0, false);
            return;
        }

        CacheBackupDeviceInfo[] backupDevices = this.m_StorageArrayInfo.getCacheBackupDevicesForController(ctrlInfo);
        if (backupDevices != null)
        {
            // The loop keeps only the last device, so with devices d0, d1 and d2 the report shows
            // d2. A null or empty array leaves cache null, and both fields then read Not
            // Available.
            foreach (CacheBackupDeviceInfo bupInfo in backupDevices)
                cache = bupInfo;
        }

        if (null != cache)
        {
            insert("Component Reporting Problem", m_Bold, 0, false);
            insert(java.text.MessageFormat.format("Cache backup connector - {0} ", new object[] { cache.getDeviceConnectorString() }), m_Normal,0, true);
            insert("Status: {0}", m_Bold, 1, false);
            insert(cache.getStatusString(), m_Normal, 0, true);
        }
        else
        {
            insert("Component Reporting Problem", m_Bold, 0, false);
            insert("Not Available", m_Normal, 0, true);
            insert("Status: {0}", m_Bold, 1, false);
            insert("Not Available", m_Normal, 0, true);
        }

        insert("Location - ", m_Bold, 1, false);
        // Slot 0 holds the tray-and-id string. Slot 1 is filled with the slot text only when the
        // enclosure line is written.
        object[] locationArgs = new object[] { this.getControllerTrayAndIDString(controllerRef), null };
        // m_OneArgument is shared by this class, so it is set immediately before format reads it,
        // replacing whatever an earlier call left there.
        this.m_OneArgument[0] = ctrlInfo.getControllerSlotName();
        string location = java.text.MessageFormat.format("Controller in slot: {0}", this.m_OneArgument);

        // The enclosure line is written only when the controller's topmost located parent has a
        // name. Otherwise the Location label stands with no value line after it.
        if (JALUtil.getTopParentWithLocation(ctrlInfo).getName() != null)
        {
            locationArgs[1] = location;
            insert(java.text.MessageFormat.format("Enclosure id {0} ", locationArgs), m_Normal, 0, true);
        }

        insert("Component requiring service ", m_Bold, 0, false);
        string text = java.text.MessageFormat.format("Controller in slot: {0}", new object[] { ctrlInfo.getControllerSlotName() });
        insert(text, m_Normal, 0, true);
        insert("Ready to remove: ", m_Bold, 1, false);
        insert((!ctrlInfo.getRtrAttributes().getRtrAttributeData().getReadyToRemove()) ? "No" : "Yes", m_Normal, 0, true, true);
        insert("RTR indicator on: ", m_Bold, 1, false);
        insert((!ctrlInfo.getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator()) ? "No" : "Yes", m_Normal, 0, true);
    }

    /// <summary>
    /// Picks the controller ref from the failure entry by failure type. Type 223 reads the
    /// unsupported cache size ref and turns on the cache size lines. Type 224 reads the failed
    /// dedicated mirror channel ref. Any other type leaves the ref null, so only the error message
    /// is written.
    /// </summary>
    private void buildCacheManagementInfo(FailureTypeEntry failureEntry)
    {
        StorageArrayInfo sinfo = this.m_StorageArrayInfo;
        ControllerRef contRef = null;
        int showCacheSizes = 0;
        int failureType = failureEntry.getRecFailureType().getValue();

        if (failureType == 223)
        {
            contRef = failureEntry.getCacheMemorySizeUnsupported();
            showCacheSizes = 1;
        }
        else
        {
            if (failureType == 224)
                contRef = failureEntry.getFailedDedicatedMirrorChannel();
        }

        if (contRef == null || sinfo.getControllerInfoFor(contRef) == null)
        {
            insert("Unable to get detailed information for cache backup error.", m_Normal, 0, false);
            return;
        }

        ControllerInfo contInfo = sinfo.getControllerInfoFor(contRef);
        insert("Controller reporting cache error: ", m_Bold, 0, true);
        
        // The slot shown is the controller's numeric location position, looked up again through
        // the controller's own ref.
        int location = this.m_StorageArrayInfo.getControllerInfoFor(contInfo.getControllerRef()).getLocationInfo().getLocationPosition();

        insert(java.text.MessageFormat.format("Controller in slot: {0}", new object[] { new java.lang.Integer(location) }), m_Normal, 0, true);
        insert("Controller status: ", m_Bold, 1, false);
        string controllerStatusString = this.getControllerStatusString(contInfo);
        insert(controllerStatusString, m_Normal, 0, true);
        insert(java.text.MessageFormat.format("Enclosure: {0}", new object[] { new java.lang.Integer(this.m_StorageArrayInfo.getTrayInfoFor(contInfo.getPhysicalLocation().getTrayRef()).getTrayId()) }), m_Normal, 0, true);

        // Only type 223 shows the installed physical cache size next to the allowed cache size.
        if (showCacheSizes != 0)
        {
            insert("Cache memory installed: ", m_Bold, 1, false);
            insert(java.lang.String.valueOf(contInfo.getPhysicalCacheMemorySize()), m_Normal, 0, true);
            insert("Maximum cache allowed: ", m_Bold, 1, false);
            insert(java.lang.String.valueOf(contInfo.getCacheMemorySize()), m_Normal, 0, true);
        }

        insert("Component requiring service ", m_Bold, 0, false);
        string controllerLabel;
        
        // For type 224 the label comes from the position: position 1 gives Controller A and any
        // other position gives Controller B. For type 223 the bare position number is printed, so
        // position 2 prints 2.
        if (failureEntry.getRecFailureType().getValue() == 224)
        {
            if (! java.lang.String.instancehelper_equals(java.lang.String.valueOf(this.m_StorageArrayInfo.getControllerInfoFor(contInfo.getControllerRef()).getLocationInfo().getLocationPosition()), "1"))
                controllerLabel = "Controller B ";
            else
                controllerLabel = "Controller A ";
        }
        else
            controllerLabel = java.lang.String.valueOf(this.m_StorageArrayInfo.getControllerInfoFor(contInfo.getControllerRef()).getLocationInfo().getLocationPosition());

        insert(java.text.MessageFormat.format("Controller label: {0} ", new object[] { controllerLabel }), m_Normal, 0, true);
        insert("Ready to remove: ", m_Bold, 1, false);

        ControllerInfo controllerInfo = contInfo;

        // For type 224 on an array with two or more controllers, the removal state is read from
        // the other controller: entry 1 if contInfo is entry 0, and entry 0 otherwise. The == test
        // compares references, so the first branch is taken only when contInfo is the very object
        // held in that array. With one controller, or for type 223, contInfo's own state is shown.
        if (failureEntry.getRecFailureType().getValue() == 224 && this.m_StorageArrayInfo.getControllerInfos().Length > 1)
        {
            if (contInfo == this.m_StorageArrayInfo.getControllerInfos()[0])
                controllerInfo = this.m_StorageArrayInfo.getControllerInfos()[1];
            else
                controllerInfo = this.m_StorageArrayInfo.getControllerInfos()[0];
        }

        insert((!controllerInfo.getRtrAttributes().getRtrAttributeData().getReadyToRemove()) ? "No" : "Yes", m_Normal, 0, true, true);
        insert("RTR indicator on: ", m_Bold, 1, false);
        insert((!controllerInfo.getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator()) ? "No" : "Yes", m_Normal, 0, true, true);
    }

    /// <summary>
    /// Writes the host's label, or a default host type text when the ref resolves to no host info.
    /// </summary>
    private void buildInvalidHostTypeIndex(HostRef hostRef)
    {
        StorageArrayInfo sinfo = this.m_StorageArrayInfo;
        HostInfo hostInfo = sinfo.getHostInfoFor(hostRef);
        insert("Host - ", m_Bold, 0, false);
        string hostLabel;
        
        if (hostInfo == null)
            hostLabel = "Default host type - ";
        else
            hostLabel = hostInfo.getHostLabel();

        insert(hostLabel, m_Normal, 0, false);
    }

    /// <summary>
    /// Writes a full block for every controller of the array: slot, status, location, board id,
    /// optional submodel id, serial number and removal state. A null entry writes the exit message
    /// and returns. Later controllers are then skipped, while blocks already written for earlier
    /// ones remain.
    /// </summary>
    private void buildSecurityKeyInconsistentInfo()
    {
        ControllerInfo[] controllerInfos = this.m_StorageArrayInfo.getControllerInfos();
        for (int i = 0; i < controllerInfos.Length; i++)
        {
            ControllerInfo contrInfo = controllerInfos[i];

            if (contrInfo == null)
            {
                insert("Exiting from buildControllerInfo because the controllerInfo was not found.", m_Normal, 0, false);
                return;
            }

            insert("Component Reporting Problem", m_Bold, 0, false);
            string serialNumber = contrInfo.getSerialNumber();
            // m_OneArgument is refilled on each pass, so each block's label uses its own
            // controller's slot name.
            this.m_OneArgument[0] = contrInfo.getControllerSlotName();
            string componentLabel = java.text.MessageFormat.format("Controller in slot: {0}", this.m_OneArgument);
            insert(componentLabel, m_Normal, 0, true);
            string controllerStatusString = this.getControllerStatusString(contrInfo);
            insert("Status: ", m_Bold, 1, false);
            insert(controllerStatusString, m_Normal, 0, true);
            insert("Location - ", m_Bold, 1, false);
            object[] locationArgs = new object[] { this.getControllerTrayAndIDString(contrInfo.getControllerRef()), null };

            // A named top parent gets the enclosure pattern. Otherwise the tray-and-id string is
            // written on its own.
            if (JALUtil.getTopParentWithLocation(contrInfo).getName() != null)
            {
                locationArgs[1] = componentLabel;
                insert(java.text.MessageFormat.format("Enclosure id {0} ", locationArgs), m_Normal, 0, true);
            }
            else
                insert(this.getControllerTrayAndIDString(contrInfo.getControllerRef()), m_Normal, 0, true);

            insert("Board id: ", m_Bold, 1, false);
            insert(contrInfo.getBoardID(), m_Normal, 0, true);

            // The submodel id is shown only for controllers that report submodel support.
            if (contrInfo.getSubmodelSupported())
            {
                insert("Submodel id - ", m_Bold, 1, false);
                insert(contrInfo.getBoardSubmodelID(), m_Normal, 0, true);
            }

            insert("Serial number - ", m_Bold, 1, false);
            insert(serialNumber, m_Normal, 0, true);
            insert("Component requiring service ", m_Bold, 0, false);
            insert(componentLabel, m_Normal, 0, true);
            insert("Ready to remove: ", m_Bold, 1, false);
            // Removal state here comes from helper lookups by controller ref, not from the RTR
            // attributes read directly as in the other methods.
            insert(this.getControllerReadyToRemove(contrInfo.getControllerRef()), m_Normal, 0, true, true);

            // The RTR indicator line is left out for controllers whose status value is 3.
            if (contrInfo.getStatus().getValue() != 3)
            {
                insert("RTR indicator on: ", m_Bold, 1, false);
                insert(this.getControllerRTRIndicator(contrInfo.getControllerRef()), m_Normal, 0, true);
            }
        }
    }

    /// <summary>
    /// First prints every drive channel from all miswired channel lists as one sequence and
    /// collects the channels into drChannels. Then, for each collected channel, it lists every ESM
    /// whose channel port is on that channel, with its position, interface speed and switch or hub
    /// answer. A channel with no ESM prints None.
    /// </summary>
    private void buildMixedDriveEnclosureMiswireInfo(devmgr.versioned.symbol.FailureTypeEntry failureEntry)
    {
        ArrayList drChannels = new ArrayList();

        EsmInfo[] esmInfos = this.m_StorageArrayInfo.getEsmInfos();

        MiswiredDriveChannelList[] miswiredDriveChannelLists = failureEntry.getMixedDriveEnclosureMiswire();
        
        insert("Affected drive channels: ", m_Bold, 0, false);
        for (int k = 0; k < miswiredDriveChannelLists.Length; k++)
        {
            int[] driveChannels = miswiredDriveChannelLists[k].getDriveChannels();

            for (int j = 0; j < driveChannels.Length; j++)
            {
                insert(java.lang.Integer.toString(driveChannels[j]), m_Normal, 0, false);
                drChannels.add(new java.lang.Integer(driveChannels[j]));

                if (j < driveChannels.Length - 1)
                    insert(",", m_Normal, 0, false);
            }

            // A comma also separates the lists and ends the line, so lists [1,2] and [3] print
            // "1,2," and then "3" on the next line.
            if (k < miswiredDriveChannelLists.Length - 1)
                insert(",", m_Normal, 0, true);
        }

        insert("", m_Bold, 0, true);

        // A channel that appears in two lists is collected twice and so gets its ESM section
        // twice.
        for (int i = 0; i < drChannels.size(); i++)
        {
            insert(java.text.MessageFormat.format("ESMs connected to drive channel: {0}", new object[] { java.lang.Integer.toString(((java.lang.Integer)drChannels.@get(i)).intValue()) }), m_Bold, 0, true);

            ArrayList esmOnDrChannels = new ArrayList();
            for (int j = 0; j < esmInfos.Length; j++)
            {
                // Each ESM is looked up again by its ref before its channel port is compared with
                // the drive channel.
                if (this.m_StorageArrayInfo.getEsmInfoFor(esmInfos[j].getEsmRef()).getEsmChannelPort().getChannel() == ((java.lang.Integer)drChannels.@get(i)).intValue())
                    esmOnDrChannels.add(esmInfos[j]);
            }

            if (esmOnDrChannels.size() == 0)
                insert("None", m_Normal, 0, true);

            for (int j = 0; j < esmOnDrChannels.size(); j++)
            {
                insert("", m_Bold, 0, true);
                string positionName = ((EsmInfo)esmOnDrChannels.@get(j)).getPositionName();
                int tray = this.m_StorageArrayInfo.getTrayInfoFor(((EsmInfo)esmOnDrChannels.@get(j)).getPhysicalLocation().getTrayRef()).getTrayId();
                object[] positionArgs = new object[] { positionName, new java.lang.Integer(tray) };
                insert(java.text.MessageFormat.format("ESM position - {0} ", positionArgs), m_Bold, 2, true);
                insert("Interface speed - ", m_Bold, 3, false);
                int speed = ((EsmInfo)esmOnDrChannels.@get(j)).getMaxSpeed().getValue();
                insert(getInterfaceSpeedString(speed), m_Normal, 0, true);
                insert("Switch or hub interface: ", m_Bold, 3, false);
                insert(this.isSwitchOrHub((Esm)esmOnDrChannels.@get(j)), m_Normal, 0, true);
            }

            insert("", m_Bold, 0, true);
        }
    }

    /// <summary>
    /// Prints the trunk's connected port pairs and then its required port pairs, each under its own
    /// heading, through insertCablingInfo.
    /// </summary>
    private void buildFibreTrunkMiswireInfo(FibreTrunkMiswire trunkMiswire)
    {
        ChannelPortPair[] currentCabling = trunkMiswire.getConnectedPorts();
        ChannelPortPair[] correctCabling = trunkMiswire.getRequiredPorts();
        insert("Current cabling: ", m_Bold, 1, true);
        this.insertCablingInfo(currentCabling);
        insert("Correct cablint: ", m_Bold, 1, true);
        this.insertCablingInfo(correctCabling);
    }

    /// <summary>
    /// Shows the ESM's tray id and position name as the destination of the incompatible ESM.
    /// </summary>
    private void buildIncompatibleEsmInfo(ComponentRef componentRef)
    {
        EsmInfo esmInfoFor = this.m_StorageArrayInfo.getEsmInfoFor(componentRef);
        object[] args = new object[] { new java.lang.Integer(this.m_StorageArrayInfo.getTrayInfoFor(esmInfoFor.getPhysicalLocation().getTrayRef()).getTrayId()), esmInfoFor.getPositionName() };
        insert("incompatible ESM ", m_Bold, 2, false);
        insert(java.text.MessageFormat.format("ESM destination - enclosure {0}, position {1}", args), m_Normal, 0, true);
    }

    /// <summary>
    /// Selects the tray ref from the failure entry by failure type: 114, 377, 380 and 381 each read
    /// their own field, and any other type leaves the ref null. A null ref, or a tray that cannot
    /// be found, returns without writing anything.
    /// </summary>
    private void buildTrayInfo(devmgr.versioned.symbol.FailureTypeEntry failureEntry)
    {
        TrayRef tRef = null;
        int failureType = failureEntry.getRecFailureType().getValue();

        if (failureType != 114)
        {
            switch (failureType)
            {
                case 377:
                {
                    tRef = failureEntry.getEnclosureThermalShutdown();
                    break;
                }
                case 380:
                {
                    tRef = failureEntry.getTwiBusFailed();
                    break;
                }
                case 381:
                    tRef = failureEntry.getMismatchedEepromContents();
                    break;
            }
        }
        else
            tRef = failureEntry.getVpdEepromCorrupted();

        if (tRef == null || this.m_StorageArrayInfo.getTrayInfoFor(tRef) == null)
            return;

        TrayInfo tInfo = this.m_StorageArrayInfo.getTrayInfoFor(tRef);

        if (tInfo == null)
        {
            insert("Detailed Information Error (component not found)  ", m_Normal, 0, false);
            return;
        }

        insert("Component Reporting Error - ", m_Bold, 0, false);
        // The tray text itself comes from buildTrayString.
        insert(this.buildTrayString(tInfo), m_Normal, 0, true);
    }
}
}
