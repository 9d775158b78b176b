/*
 * Builds the text sections of a detailed problem report for a storage array: locked drives,
 * enclosure services module version mismatches, tray ID conflicts, volumes whose write cache is
 * disabled, controller status, cache data loss, drives with a protection information type, unknown
 * failure types, and the label and status of a single component. Each builder looks up info
 * objects through m_StorageArrayInfo and emits label and value pairs through insert. Labels are
 * usually written with no line break and their values with one, so each pair ends up on one
 * indented line. m_OneArgument and m_ThreeArguments are shared MessageFormat argument buffers, so
 * a builder overwrites whatever an earlier builder left in them.
 */
using ikvm.@internal;
using java.lang;
using java.text;
using java.util;

namespace com.zenmetix.apps.scom
{
  public partial class DetailedInfo : java.lang.Object
  {
    /// <summary>
    /// Walks every drive the array reports and writes a full service block for each drive whose
    /// getFdeLocked flag is set. Unlocked drives produce no output. A null entry writes an error
    /// line and stops the whole walk, but blocks already written for earlier drives stay in the
    /// report.
    /// </summary>
    private void buildMultipleMismatchedKeyIdsDriveInfo()
    {
      DriveInfo[] driveInfos = this.m_StorageArrayInfo.getDriveInfos();
      for (int index = 0; index < driveInfos.Length; ++index)
      {
        if (driveInfos[index] == null)
        {
          this.insert("Detailed Information Error (component not found)  ", this.m_Normal, 0, false);
          return;
        }
        if (driveInfos[index].getFdeLocked())
        {
          devmgr.versioned.symbol.DriveRef driveRef = driveInfos[index].getDriveRef();
          this.insert("Component Reporting Problem", this.m_Bold, 0, false);
          string positionName = driveInfos[index].getPositionName();
          this.insert(MessageFormat.format("Drive_slot ", new object[1]
          {
            positionName
          }), this.m_Normal, 0, true);
          this.insert("Status: ", this.m_Bold, 1, false);
          this.insert("Locked ", this.m_Normal, 0, true);
          this.insert("Location - ", this.m_Bold, 1, false);
          this.insert(this.getTrayStringForRef(driveRef, DRIVE), this.m_Normal, 0, false);
          // Drives in a drawer tray get a separator and a "Drawer id" value appended to the
          // location line. That insert ends the line. The else branch ends the line with an empty
          // insert instead.
          if (ProfileUtil.isDriveInWembleyTray(driveInfos[index]))
          {
            this.insert("COMMA_SPACE", this.m_Normal, 0, false);
            this.insert(MessageFormat.format("Drawer id {0}", new object[1]
            {
              java.lang.String.valueOf(driveInfos[index].getDrawerLocation())
            }), this.m_Normal, 0, true);
          }
          else
            this.insert("", this.m_Normal, 0, true);
          this.insert("Component requiring service ", this.m_Bold, 0, false);
          this.insert(MessageFormat.format("Drive_slot  {0}: ", new object[1]
          {
            positionName
          }), this.m_Normal, 0, true);
          this.insert("Ready to remove: ", this.m_Bold, 1, false);
          // This call uses the five-argument overload with newLine false. The empty insert that
          // follows supplies the line break.
          this.insert(this.getDriveReadyToRemove(driveRef), this.m_Normal, 0, false, true);
          this.insert("", this.m_Normal, 0, true);
          this.insert("RTR indicator on: ", this.m_Bold, 1, false);
          this.insert(this.getDriveRTRIndicator(driveRef), this.m_Normal, 0, true);
        }
      }
    }

    /// <summary>
    /// Finds the tray that holds the ESM named by componentRef. If the ESM lookup or the tray
    /// lookup returns null, nothing is written. After the tray line, it lists every ESM in the
    /// whole array, not only those in that tray. Each entry shows its location and a version chosen
    /// by failureType.
    /// </summary>
    private void buildTrayESMCodeMismatchInfo(devmgr.versioned.symbol.ComponentRef componentRef, int failureType)
    {
      TrayInfo trayInfo = null;
      EsmInfo esmInfoFor = this.m_StorageArrayInfo.getEsmInfoFor(componentRef);
      if (esmInfoFor != null)
      {
        devmgr.versioned.symbol.TrayRef trayRef = esmInfoFor.getPhysicalLocation().getTrayRef();
        trayInfo = this.m_StorageArrayInfo.getTrayInfoFor(trayRef);
      }
      if (trayInfo == null)
        return;
      this.insert("Enclosure Label - {0}", this.m_Bold, 1, false);
      this.insert(this.buildTrayString(trayInfo), this.m_Normal, 0, true);
      EsmInfo[] esmInfos = this.m_StorageArrayInfo.getEsmInfos();
      for (int index = 0; index < esmInfos.Length; ++index)
      {
        this.insert("Location - ", this.m_Bold, 2, false);
        // Only the left and right slot constants count as known positions. Any other slot value
        // prints the unknown-location text.
        if (esmInfos[index].getPhysicalLocation().getSlot() == ESM_LOCATION_LEFT || esmInfos[index].getPhysicalLocation().getSlot() == ESM_LOCATION_RIGHT)
          this.insert(esmInfos[index].getPhysicalLocationString(), this.m_Normal, 0, true);
        else
          this.insert("ESM location unknown ", this.m_Normal, 0, true);
        this.insert("Version label", this.m_Bold, 3, false);
        // A failureType of 120 shows the factory-defaults version when the ESM supports factory
        // defaults, and "not applicable" when it does not. Every other failure type shows the ESM
        // software version.
        if (failureType == 120)
        {
          if (esmInfos[index].getFactoryDefaultsData().getIsSupported())
            this.insert(esmInfos[index].getFactoryDefaultsVersionString(), this.m_Normal, 0, true);
          else
            this.insert("not applicable", this.m_Normal, 0, true);
        }
        else
          this.insert(esmInfos[index].getSoftwareVersion(), this.m_Normal, 0, true);
      }
    }

    /// <summary>
    /// Reports only the first tray in the list. The list must hold at least one tray ref, and that
    /// ref must resolve to a TrayInfo, because the result is used with no null check.
    /// </summary>
    private void buildTrayConflictInfo(devmgr.versioned.symbol.TrayRefList trayRefListForTECode)
    {
      devmgr.versioned.symbol.TrayRef[] trayRef = trayRefListForTECode.getTrayRef();
      TrayInfo trayInfoFor = this.m_StorageArrayInfo.getTrayInfoFor(trayRef[0]);
      this.insert("Enclosure ID label ", this.m_Bold, 1, false);
      this.insert(Integer.toString(trayInfoFor.getTrayId()), this.m_Normal, 0, true);
    }

    /// <summary>
    /// Runs a first pass that checks every volume for null before any heading is written. If one is
    /// missing, only the error line appears and the "Affected arrays" line is skipped entirely.
    /// </summary>
    private void buildCacheDisabledInfo()
    {
      VolumeInfo[] volumeInfos = this.m_StorageArrayInfo.getVolumeInfos();
      for (int index = 0; index < volumeInfos.Length; ++index)
      {
        if (volumeInfos[index] == null)
        {
          this.insert("Detailed Information Error (component not found)  ", this.m_Normal, 0, false);
          return;
        }
      }
      this.insert("Affected arrays : ", this.m_Bold, 1, false);
      string str = "";
      // Collects the display labels of volumes that have write cache enabled but not currently
      // active. Each label is followed by a comma, for example "A,B,".
      for (int index = 0; index < volumeInfos.Length; ++index)
      {
        if (volumeInfos[index].getCache().getWriteCacheEnable() && !volumeInfos[index].getCache().getWriteCacheActive())
          str = str + volumeInfos[index].getDisplayLabel() + ",";
      }
      // Trims the trailing comma, so "A,B," becomes "A,B". When no volume matched, str stays
      // empty, lastComma is -1, and an empty value line is written.
      int lastComma = java.lang.String.instancehelper_lastIndexOf(str, ",");
      if (lastComma >= 0)
        str = java.lang.String.instancehelper_substring(str, 0, lastComma);
      this.insert(str, this.m_Normal, 0, true);
    }

    /// <summary>
    /// Writes a controller's status, location and ready-to-remove flags. If the ref does not
    /// resolve to a ControllerInfo, it writes a single error line with no line break and returns.
    /// </summary>
    private void buildBaseControllerInfo(devmgr.versioned.symbol.ControllerRef cref)
    {
      ControllerInfo controllerInfoFor = this.m_StorageArrayInfo.getControllerInfoFor(cref);
      if (controllerInfoFor == null)
      {
        this.insert("buildBaseControllerInfo - Unable to get controller information.", this.m_Normal, 0, false);
      }
      else
      {
        this.insert("Component Reporting Problem", this.m_Bold, 0, false);
        // The controller is looked up a second time through its own ref to get the slot name. That
        // name fills the shared one-slot buffer used in the label formats below.
        this.m_OneArgument[0] = this.m_StorageArrayInfo.getControllerInfoFor(controllerInfoFor.getControllerRef()).getControllerSlotName();
        string controllerLabel = MessageFormat.format("Controller label: {0} ", this.m_OneArgument);
        string controllerStatusString = this.getControllerStatusString(controllerInfoFor);
        this.insert("Status: {0}", this.m_Bold, 1, false);
        this.insert(controllerStatusString, this.m_Normal, 0, true);
        this.insert("Location - ", this.m_Bold, 1, false);
        this.insert(controllerLabel, this.m_Normal, 0, true);
        this.insert("Component requiring service ", this.m_Bold, 0, false);
        this.insert(MessageFormat.format("Controller label: {0} ", new object[] { this.m_OneArgument[0] }), this.m_Normal, 0, true);
        this.insert("Ready to remove: ", this.m_Bold, 1, false);
        // Ready-to-remove and indicator flags are rendered as "Yes" or "No" from the controller's
        // RTR attribute data.
        this.insert(!controllerInfoFor.getRtrAttributes().getRtrAttributeData().getReadyToRemove() ? "No" : "Yes", this.m_Normal, 0, true, true);
        this.insert("RTR indicator on: ", this.m_Bold, 1, false);
        this.insert(!controllerInfoFor.getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator() ? "No" : "Yes", this.m_Normal, 0, true);
      }
    }

    /// <summary>
    /// Resolves every volume ref in the list and adds the result to a TreeSet ordered by
    /// VolumeComparator. The labels therefore come out in comparator order, and entries the
    /// comparator considers equal appear once.
    /// </summary>
    private void buildCacheDataLossInfo(devmgr.versioned.symbol.ControllerVolumeList volList)
    {
      string labels = "";
      TreeSet treeSet = new TreeSet(new DetailedInfo.VolumeComparator(this));
      devmgr.versioned.symbol.VolumeRef[] volumeRef = volList.getVolumeRef();
      foreach (devmgr.versioned.symbol.VolumeRef volumeRef1 in volumeRef)
        treeSet.add(this.m_StorageArrayInfo.getVolumeInfoFor(volumeRef1));
      // first is 1 only until the first label is appended; every later label gets a ", " prefix, so
      // "A", "B", "C" gives "A, B, C" with no leading separator.
      int first = 1;
      Iterator iterator = treeSet.iterator();
      while (iterator.hasNext())
      {
        devmgr.versioned.symbol.Volume volume = (devmgr.versioned.symbol.Volume) iterator.next();
        VolumeInfo volumeInfo = new VolumeInfo(volume);
        string userAssignedLabel = volumeInfo.getUserAssignedLabel();
        // An empty user label is replaced by "Unnamed logical drive", so every entry contributes
        // visible text.
        if (java.lang.String.instancehelper_length(userAssignedLabel) == 0)
          userAssignedLabel = "Unnamed logical drive";
        if (first == 0)
        {
          this.m_OneArgument[0] = userAssignedLabel;
          labels = labels + ", " + userAssignedLabel;
        }
        else
        {
          labels = labels + userAssignedLabel;
          first = 0;
        }
      }
      // When the list held no volumes, the label line reads "None". The status line below is
      // always "Offline", whatever the volumes' actual state.
      if (java.lang.String.instancehelper_length(labels) == 0)
        labels = "None";
      this.insert("Affected logical drives - ", this.m_Bold, 2, false);
      this.insert(labels, this.m_Normal, 0, true);
      this.insert("Status for logical drives - ", this.m_Bold, 2, false);
      this.insert("Offline", this.m_Normal, 0, true);
    }

    /// <summary>
    /// Writes the protection information details for one drive. A missing drive writes an error
    /// line with no line break. A drive whose protection type value is not 1, 2 or 3 produces no
    /// output at all.
    /// </summary>
    private void buildDriveIncompatiblePIInfo(devmgr.versioned.symbol.DriveRef driveRef)
    {
      DriveInfo driveInfoFor = this.m_StorageArrayInfo.getDriveInfoFor(driveRef);
      if (driveInfoFor == null)
      {
        this.insert("Detailed Information Error (component not found)  ", this.m_Normal, 0, false);
      }
      else
      {
        if (driveInfoFor.getProtectionInformationCapabilities().getProtectionType().getValue() != 1 && driveInfoFor.getProtectionInformationCapabilities().getProtectionType().getValue() != 2 && driveInfoFor.getProtectionInformationCapabilities().getProtectionType().getValue() != 3)
          return;
        this.insert("Protection information type: ", this.m_Bold, 1, false);
        this.insert(java.lang.String.valueOf(driveInfoFor.getProtectionInformationCapabilities().getProtectionType().getValue()), this.m_Normal, 0, true);
        TrayInfo trayInfoFor = this.m_StorageArrayInfo.getTrayInfoFor(driveInfoFor.getPhysicalLocation().getTrayRef());
        // If the drive's tray cannot be found, the protection type line has already been written.
        // The error then ends the section on its own line.
        if (trayInfoFor == null)
        {
          this.insert("Detailed Information Error (component not found)  ", this.m_Normal, 0, true);
        }
        else
        {
          // Fills the three-slot buffer: index 1 is the tray ID, index 2 the slot name, and index
          // 0 the drawer. For tray 5, drawer 2 and slot 7, the drawer pattern yields "PI drive
          // location: tray 5 drawer 2 slot 7".
          int trayId = trayInfoFor.getTrayId();
          this.m_ThreeArguments[1] = Integer.toString(trayId);
          this.m_ThreeArguments[2] = driveInfoFor.getDriveSlotName();
          if (ProfileUtil.isDriveInWembleyTray(driveInfoFor))
          {
            this.m_ThreeArguments[0] = Integer.toString(driveInfoFor.getDrawerLocation());
            this.insert("Drive ", this.m_Bold, 1, false);
            this.insert(MessageFormat.format("PI drive location: tray {1} drawer {0} slot {2}", this.m_ThreeArguments), this.m_Normal, 0, true);
          }
          else
          {
            // For trays without drawers, index 0 is set to empty. The pattern below references
            // only {1} and {2}, so for tray 5 slot 7 it yields "PI drive location: tray 5 slot 7".
            this.m_ThreeArguments[0] = "";
            this.insert("Drive ", this.m_Bold, 1, false);
            this.insert(MessageFormat.format("PI drive location: tray {1} slot {2}", this.m_ThreeArguments), this.m_Normal, 0, true);
          }
        }
      }
    }

    /// <summary>
    /// Fallback section for a failure type with no dedicated builder. It prints only the raw
    /// numeric type, and subclasses may override it.
    /// </summary>
    protected internal virtual void buildUnknownInfo(int failureType)
    {
      this.insert("Failure type: ", this.m_Bold, 0, false);
      this.insert(Integer.toString(failureType), this.m_Normal, 0, true);
    }

    /// <summary>
    /// Five-argument overload, used where a caller passes the extra flag, as for the
    /// ready-to-remove values.
    /// </summary>
    internal virtual void insert(string text, string style, int indent, bool newLine, bool bold)
    {
      // Only the text, indent and line-break flag reach the string builder; style and bold have no
      // effect here.
      this.buildDetailedInfoString(text, indent, newLine);
    }

    /// <summary>
    /// Maps the controller status value to display text. Values 0 to 7 have fixed strings. Any
    /// value outside that range falls to the default and prints "Unknown ", the same text as value
    /// 0. For example, status 7 gives "Degraded ".
    /// </summary>
    private string getControllerStatusString(devmgr.versioned.symbol.Controller controller)
    {
      string str;
      switch (controller.getStatus().getValue())
      {
        case 0:
          str = "Unknown ";
          break;
        case 1:
          str = "online";
          break;
        case 2:
          str = "Failed ";
          break;
        case 3:
          str = "Removed ";
          break;
        case 4:
          str = "Controller repair parity error";
          break;
        case 5:
          str = "In service mode ";
          break;
        case 6:
          str = "Suspended ";
          break;
        case 7:
          str = "Degraded ";
          break;
        default:
          str = "Unknown ";
          break;
      }
      return str;
    }

    /// <summary>
    /// Tries each component-info lookup in a fixed order and writes a label and a status for the
    /// first one that returns non-null. The order is fan, support CRU, battery, power supply,
    /// thermal sensor, ESM, UPS, GBIC, SFP, interconnect CRU, host board, cache backup device, and
    /// finally drawer. A ref that matches none of these produces no output.
    /// </summary>
    private void buildComponentLabelAndStatus(devmgr.versioned.symbol.ComponentRef componentRef)
    {
      if (this.m_StorageArrayInfo.getFanInfoFor(componentRef) != null)
      {
        object[] args1 = new object[1];
        FanInfo fanInfoFor = this.m_StorageArrayInfo.getFanInfoFor(componentRef);
        // The fan's tray must resolve, because the tray type is read from the lookup result with
        // no null check.
        int trayType = this.m_StorageArrayInfo.getTrayInfoFor(fanInfoFor.getPhysicalLocation().getTrayRef()).getType().getValue();
        args1[0] = fanInfoFor.getPositionName();
        if (trayType == 16)
          this.insert(MessageFormat.format("fan: {0} ", args1), this.m_Normal, 1, true);
        else
          this.insert(MessageFormat.format("fan: {0} ", args1), this.m_Normal, 1, true);
        string statusString = fanInfoFor.getStatusString();
        this.insert("Status: ", this.m_Bold, 1, false);
        this.insert(statusString, this.m_Normal, 1, true);
      }
      else
      {
        SupportCRUInfo supportCruInfoFor = this.m_StorageArrayInfo.getSupportCRUInfoFor(componentRef);
        if (supportCruInfoFor != null)
        {
          object[] args1 = new object[1];
          SupportCRUInfo cruInfoFor = this.m_StorageArrayInfo.getSupportCRUInfoFor(componentRef);
          args1[0] = cruInfoFor.getPositionName();
          this.insert(MessageFormat.format("Support CRU Info: ", args1), this.m_Normal, 1, true);
          string statusString = cruInfoFor.getStatusString();
          this.insert("Status: {0}", this.m_Bold, 1, false);
          this.insert(statusString, this.m_Normal, 1, true);
        }
        else
        {
          BatteryInfo batteryInfoFor1 = this.m_StorageArrayInfo.getBatteryInfoFor(componentRef);
          if (batteryInfoFor1 != null)
          {
            object[] args1 = new object[1];
            BatteryInfo batteryInfoFor2 = this.m_StorageArrayInfo.getBatteryInfoFor(componentRef);
            args1[0] = batteryInfoFor2.getPositionName();
            this.insert(MessageFormat.format("Battery location: ", args1), this.m_Normal, 1, true);
            string statusString = batteryInfoFor2.getStatusString();
            this.insert("Status: {0}", this.m_Bold, 1, false);
            this.insert(statusString, this.m_Normal, 1, true);
          }
          else
          {
            if (this.m_StorageArrayInfo.getPowerSupplyInfoFor(componentRef) != null)
            {
              object[] args1 = new object[1];
              PowerSupplyInfo powerSupplyInfoFor = this.m_StorageArrayInfo.getPowerSupplyInfoFor(componentRef);
              args1[0] = powerSupplyInfoFor.getPositionName();
              this.insert(MessageFormat.format("Power supply location: ", args1), this.m_Normal, 1, true);
              string statusString = powerSupplyInfoFor.getStatusString();
              this.insert("Status: {0}", this.m_Bold, 1, false);
              this.insert(statusString, this.m_Normal, 1, true);
            }
            else if (this.m_StorageArrayInfo.getThermalSensorInfoFor(componentRef) != null)
            {
              object[] args1 = new object[1];
              ThermalSensorInfo thermalSensorInfoFor = this.m_StorageArrayInfo.getThermalSensorInfoFor(componentRef);
              args1[0] = thermalSensorInfoFor.getPositionName();
              this.insert(MessageFormat.format("Thermal sensor location:", args1), this.m_Normal, 1, true);
              string statusString = thermalSensorInfoFor.getStatusString();
              this.insert("Status: ", this.m_Bold, 1, false);
              this.insert(statusString, this.m_Normal, 1, true);
            }
            else if (this.m_StorageArrayInfo.getEsmInfoFor(componentRef) != null)
            {
              object[] args1 = new object[1];
              EsmInfo esmInfoFor = this.m_StorageArrayInfo.getEsmInfoFor(componentRef);
              args1[0] = esmInfoFor.getPositionName();
              this.insert(MessageFormat.format("ESM slot - {0} ", args1), this.m_Normal, 1, true);
              string statusString = esmInfoFor.getStatusString();
              this.insert("Status: ", this.m_Bold, 1, false);
              this.insert(statusString, this.m_Normal, 1, true);
            }
            else if (this.m_StorageArrayInfo.getUpsInfoFor(componentRef) != null)
            {
              object[] args1 = new object[1];
              UpsInfo upsInfoFor = this.m_StorageArrayInfo.getUpsInfoFor(componentRef);
              args1[0] = upsInfoFor.getPositionName();
              this.insert(MessageFormat.format("UPS location: ", args1), this.m_Normal, 1, true);
              string statusString = upsInfoFor.getStatusString();
              this.insert("Status: ", this.m_Bold, 1, false);
              this.insert(statusString, this.m_Normal, 1, true);
            }
            else if (this.m_StorageArrayInfo.getGbicInfoFor(componentRef) != null)
            {
              object[] args1 = new object[1];
              GbicInfo gbicInfoFor = this.m_StorageArrayInfo.getGbicInfoFor(componentRef);
              // A GBIC's position is taken from its top parent that has a location, found through
              // JALUtil, rather than from the GBIC itself.
              args1[0] = JALUtil.getTopParentWithLocation(gbicInfoFor).getPositionName();
              this.insert(MessageFormat.format("GBIC location: {0}", args1), this.m_Normal, 1, true);
              string statusString = gbicInfoFor.getStatusString();
              this.insert("Status: ", this.m_Bold, 1, false);
              this.insert(statusString, this.m_Normal, 1, true);
            }
            else if (this.m_StorageArrayInfo.getSfpInfoFor(componentRef) != null)
            {
              object[] args1 = new object[1];
              SfpInfo sfpInfoFor = this.m_StorageArrayInfo.getSfpInfoFor(componentRef);
              args1[0] = sfpInfoFor.getPositionName();
              this.insert(MessageFormat.format("SFP location: ", args1), this.m_Normal, 1, true);
              string statusString = sfpInfoFor.getStatusString();
              this.insert("Status: {0}", this.m_Bold, 1, false);
              this.insert(statusString, this.m_Normal, 1, true);
            }
            else if (this.m_StorageArrayInfo.getInterconnectCRUInfoFor(componentRef) != null)
            {
              object[] args1 = new object[1];
              InterconnectCRUInfo cruInfoFor = this.m_StorageArrayInfo.getInterconnectCRUInfoFor(componentRef);
              args1[0] = cruInfoFor.getPositionName();
              this.insert(MessageFormat.format("Interconnect CRU - {0} ", args1), this.m_Normal, 1, true);
              string statusString = cruInfoFor.getStatusString();
              this.insert("Status: {0}", this.m_Bold, 1, false);
              this.insert(statusString, this.m_Normal, 1, true);
            }
            else
            {
              HostBoardInfo hostBoardInfoFor = this.m_StorageArrayInfo.getHostBoardInfoFor(componentRef);
              if (hostBoardInfoFor != null)
              {
                object[] args1 = new object[1];
                args1[0] = hostBoardInfoFor.getPositionName();
                // Host boards whose type value is 3 are labeled as a switch. All other host board
                // types are labeled as an IO card, and both variants are written at indent 0.
                if (hostBoardInfoFor.getType().getValue() == 3)
                  this.insert(MessageFormat.format("Host board switch {0}", args1), this.m_Normal, 0, true);
                else
                  this.insert(MessageFormat.format("Host IO Card {0}", args1), this.m_Normal, 0, true);
                string statusString = hostBoardInfoFor.getStatusString();
                this.insert("Status: {0}", this.m_Bold, 1, false);
                this.insert(statusString, this.m_Normal, 1, true);
              }
              else
              {
                CacheBackupDeviceInfo backupInfoFor = this.m_StorageArrayInfo.getCacheBackupInfoFor(componentRef);
                if (backupInfoFor != null)
                {
                  object[] args1 = new object[1];
                  CacheBackupDeviceInfo backupDeviceInfo = this.m_StorageArrayInfo.getCacheBackupInfoFor(componentRef);
                  // A cache backup device is identified by its connector string rather than by a
                  // position name.
                  args1[0] = backupDeviceInfo.getDeviceConnectorString();
                  this.insert(MessageFormat.format("Cache backup connector - {0} ", args1), this.m_Normal, 0, true);
                  string statusString = backupDeviceInfo.getStatusString();
                  this.insert("Status: {0}", this.m_Bold, 1, false);
                  this.insert(statusString, this.m_Normal, 1, true);
                }
                else
                {
                  // The last fallback asks the generic component lookup for a DrawerInfo. The
                  // drawer ID printed is the location position of its physical location.
                  DrawerInfo drawerInfo = (DrawerInfo) this.m_StorageArrayInfo.getComponentInfoFor(componentRef, ClassLiteral<DrawerInfo>.Value);
                  if (drawerInfo != null)
                  {
                    this.insert(MessageFormat.format("Drawer id {0}", new object[1]
                    {
                      Integer.valueOf(drawerInfo.getPhysicalLocation().getLocationPosition())
                    }), this.m_Normal, 0, true);
                    string statusString = drawerInfo.getStatusString();
                    this.insert("Status: {0}", this.m_Bold, 1, false);
                    this.insert(statusString, this.m_Normal, 1, true);
                  }
                }
              }
            }
          }
        }
      }
    }
  }
}
