/*
 * Answers lookups over the component, drive, feature and mapping arrays that this class keeps in
 * its fields. Most methods scan one of those arrays linearly and return the matches in their
 * stored order. Tray filters compare the tray reference of each entry with the given tray's
 * reference, and drive lookups match on world wide name or on tray id plus slot. Feature views are
 * built on first request and cached in m_FeatureViews, so later calls for the same id return the
 * same view object.
 */
using devmgr.trace;
using devmgr.versioned.symbol;
using java.lang;
using java.util;

namespace com.zenmetix.apps.scom
{
    public partial class StorageArrayInfo : StorageArray
    {
        /// <summary>
        /// Collects every component that has parent anywhere up its ancestor chain, not only as its
        /// direct parent. For example, a drive whose parent is a drawer inside the given tray is
        /// included. The break adds a component at most once, however many ancestors match. The
        /// parent itself is not added unless it appears among its own ancestors. An empty input
        /// yields an empty array.
        /// </summary>
        protected internal virtual ComponentWithLocation[] getComponentsForParent(ComponentWithLocation parent, ComponentWithLocation[] components)
        {
            ArrayList allInLocation = new ArrayList();
            for (int index = 0; index < components.Length; ++index)
            {
                ComponentWithLocation component = components[index];
                // Walks up through getParent() until it returns null, comparing each ancestor with
                // parent through Equals.
                for (ComponentWithLocation ancestor = component.getParent(); ancestor != null; ancestor = ancestor.getParent())
                {
                    if (ancestor.Equals(parent))
                    {
                        allInLocation.add(component);
                        break;
                    }
                }
            }
            // The result array is created with the runtime element type of the passed array, not
            // with ComponentWithLocation. A caller that passed an array of a subtype can therefore
            // cast the result back to that subtype array.
            return (ComponentWithLocation[])allInLocation.toArray((object[])java.lang.reflect.Array.newInstance(java.lang.Object.instancehelper_getClass(components).getComponentType(), allInLocation.size()));
        }

        /// <summary>
        /// Builds the view lazily and caches it by feature id. When no bundled feature has that id,
        /// this returns null and caches nothing, so each later call for that id searches the bundle
        /// again.
        /// </summary>
        public virtual FeatureView getFeatureView(int featureIdValue)
        {
            // The map is keyed by boxed Integer values; a fresh Integer with the same value finds
            // the same entry because lookup uses value equality.
            FeatureView view = (FeatureView)this.m_FeatureViews.get((object)new Integer(featureIdValue));
            if (view == null)
            {
                BundledFeature bundledFeature = this.getBundledFeature(featureIdValue);
                if (bundledFeature != null)
                {
                    view = new FeatureView(bundledFeature, this);
                    this.m_FeatureViews.put((object)new Integer(featureIdValue), (object)view);
                }
            }
            return view;
        }

        /// <summary>
        /// Returns the first bundled feature whose id value equals featureIDValue. A null array
        /// from the bundle is treated as empty. If nothing matches, a trace line is written when
        /// level 79 is on and null is returned.
        /// </summary>
        public virtual BundledFeature getBundledFeature(int featureIDValue)
        {
            BundledFeature[] bundledFeatures = this.getFeatureBundle().getBundledFeatures();
            // The null check sits in the loop condition, so a null array ends the loop at once
            // instead of throwing.
            for (int index = 0; bundledFeatures != null && index < bundledFeatures.Length; ++index)
            {
                if (featureIDValue == bundledFeatures[index].getFeatureId().getValue())
                    return bundledFeatures[index];
            }
            if (Trace.isTracing(79))
            {
                Trace.println(79, "StorageArrayInfo.getBundledFeature: feature " + (object)featureIDValue + " was not found in feature bundle; returning null");
            }
            return (BundledFeature)null;
        }

        public override string toString()
        {
            return "StorageArrayInfo";
        }

        public virtual ObjectGraph getObjectGraph()
        {
            return this.m_ObjectGraph;
        }

        public virtual ManagementObjectReference getReference()
        {
            return m_Ref;
        }

        /// <summary>
        /// Always true for this class.
        /// </summary>
        public virtual bool isRoot()
        {
            return true;
        }

        public virtual bool isBatteryPartOfConfig()
        {
            return this.m_BatteryInConfig;
        }

        public virtual byte[] getWorldWideName()
        {
            return this.getSaData().getSaId().getWorldWideName();
        }

        /// <summary>
        /// The attribute array is read as flat key/value pairs: even positions hold keys and the
        /// following odd positions hold their values. The value of the first pair whose key is 2 is
        /// returned, and 1 is returned when no such pair exists. For example, [5, 0, 2, 3] skips
        /// the pair at index 0 and returns 3 from index 3.
        /// </summary>
        public virtual int getManagementType()
        {
            int[] arrayAttributes = this.getSaData().getArrayAttributes();
            for (int index = 0; index < arrayAttributes.Length; index += 2)
            {
                if (arrayAttributes[index] == 2)
                {
                    // If the array has odd length and its last entry is the key 2, reading index +
                    // 1 throws. For example, with [2] the exception is traced at level 79, the
                    // loop ends, and 1 is returned.
                    try
                    {
                        if (arrayAttributes[index] == 2)
                            return arrayAttributes[index + 1];
                        else
                            continue;
                    }
                    catch (System.IndexOutOfRangeException ex)
                    {
                        Trace.println(79, "StorageArrayInfo: IndexOutOfBoundsException occurred while matching array startup mode");
                        Trace.printStackTrace(79, ex);
                    }
                }
            }
            return 1;
        }

        /// <summary>
        /// Scans every alarm without stopping, so when several alarms sit in the same tray the last
        /// one in the array wins. Returns null when none matches.
        /// </summary>
        public virtual AlarmInfo getAlarmInfoForTray(TrayInfo trayInfo)
        {
            AlarmInfo alarmInfo =  null;
            for (int index = 0; index < this.m_AlarmInfos.Length; ++index)
            {
                if (this.m_AlarmInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    alarmInfo = this.m_AlarmInfos[index];
            }
            return alarmInfo;
        }

        /// <summary>
        /// Returns batteries whose slot name equals location and whose controller-specific flag
        /// equals isControllerLocation. The two negated clauses together reduce to that equality.
        /// With isControllerLocation true, only controller-specific batteries can match; with
        /// false, only the others can. The result is an exact-size array, empty when nothing
        /// matches.
        /// </summary>
        public virtual BatteryInfo[] getBatteryInfosAt(string location, bool isControllerLocation)
        {
            ArrayList batteries = new ArrayList();
            for (int index = 0; index < this.m_BatteryInfos.Length; ++index)
            {
                if ((!isControllerLocation || this.m_BatteryInfos[index].isControllerSpecific()) && !(!isControllerLocation && this.m_BatteryInfos[index].isControllerSpecific()) && java.lang.String.instancehelper_equals(location, this.m_BatteryInfos[index].getLocationSlotName()))
                {
                    batteries.add(this.m_BatteryInfos[index]);
                }
            }
            BatteryInfo[] batteryInfoArray = new BatteryInfo[batteries.size()];
            batteries.toArray(batteryInfoArray);
            return batteryInfoArray;
        }

        /// <summary>
        /// This tray filter and the ones after it have the same shape. Each keeps entries whose
        /// tray reference equals the given tray's reference, using equals on
        /// ManagementObjectReference rather than identity. Matches keep their stored order, and an
        /// empty array is returned when there are none.
        /// </summary>
        public virtual FanInfo[] getFanInfosForTray(TrayInfo trayInfo)
        {
            Vector trayFans = new Vector();
            for (int index = 0; index < this.m_FanInfos.Length; ++index)
            {
                if (this.m_FanInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    trayFans.addElement(this.m_FanInfos[index]);
            }
            FanInfo[] fanInfoArray = new FanInfo[trayFans.size()];
            // copyInto copies the element references into the array, so clearing the vector on the
            // next line leaves the returned array intact.
            trayFans.copyInto(fanInfoArray);
            trayFans.removeAllElements();
            return fanInfoArray;
        }

        public virtual BatteryInfo[] getBatteryInfosForTray(TrayInfo trayInfo)
        {
            Vector trayBatteries = new Vector();
            for (int index = 0; index < this.m_BatteryInfos.Length; ++index)
            {
                if (this.m_BatteryInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    trayBatteries.addElement(this.m_BatteryInfos[index]);
            }
            BatteryInfo[] batteryInfoArray = new BatteryInfo[trayBatteries.size()];
            trayBatteries.copyInto(batteryInfoArray);
            trayBatteries.removeAllElements();
            return batteryInfoArray;
        }

        public virtual PowerSupplyInfo[] getPowerSupplyInfosForTray(TrayInfo trayInfo)
        {
            Vector trayPowerSupply = new Vector();
            for (int index = 0; index < this.m_PowerSupplyInfos.Length; ++index)
            {
                if (this.m_PowerSupplyInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    trayPowerSupply.addElement(this.m_PowerSupplyInfos[index]);
            }
            PowerSupplyInfo[] powerSupplyInfoArray = new PowerSupplyInfo[trayPowerSupply.size()];
            trayPowerSupply.copyInto(powerSupplyInfoArray);
            trayPowerSupply.removeAllElements();
            return powerSupplyInfoArray;
        }

        public virtual ThermalSensorInfo[] getThermalSensorInfosForTray(TrayInfo trayInfo)
        {
            Vector trayTherm = new Vector();
            for (int index = 0; index < this.m_ThermalSensorInfos.Length; ++index)
            {
                if (this.m_ThermalSensorInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    trayTherm.addElement(this.m_ThermalSensorInfos[index]);
            }
            ThermalSensorInfo[] thermalSensorInfoArray = new ThermalSensorInfo[trayTherm.size()];
            trayTherm.copyInto(thermalSensorInfoArray);
            trayTherm.removeAllElements();
            return thermalSensorInfoArray;
        }

        public virtual EsmInfo[] getEsmInfosForTray(TrayInfo trayInfo)
        {
            Vector trayEsm = new Vector();
            for (int index = 0; index < this.m_EsmInfos.Length; ++index)
            {
                if (this.m_EsmInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    trayEsm.addElement(this.m_EsmInfos[index]);
            }
            EsmInfo[] esmInfoArray = new EsmInfo[trayEsm.size()];
            trayEsm.copyInto(esmInfoArray);
            trayEsm.removeAllElements();
            return esmInfoArray;
        }

        /// <summary>
        /// Unlike the tray filters, this returns null rather than an empty array when no expander
        /// matches, so callers must check for null.
        /// </summary>
        public virtual SasExpanderInfo[] getSasExpandersForEsm(ComponentRef esm)
        {
            // Both references are built from ref tokens, so the comparison is by token value
            // through equals.
            ManagementObjectReference esmReference = new ManagementObjectReference(esm.getRefToken());
            ArrayList expanders = new ArrayList();
            SasExpanderInfo[] sasExpanderInfoArray =  null;
            for (int index = 0; index < this.m_SasExpanders.Length; ++index)
            {
                SasExpanderParent parent = this.m_SasExpanders[index].getParent();
                // Only expanders whose parent type value is 3 are checked against the ESM; all
                // others are skipped.
                if (parent.getExpanderParentType().getValue() == 3)
                {
                    ManagementObjectReference parentEsmReference = new ManagementObjectReference(parent.getParentEsm().getRefToken());
                    // Expanders whose parent ESM reference is null are left out, even though the
                    // given ESM is compared only through equals.
                    if (!parentEsmReference.isNull() && parentEsmReference.equals(esmReference))
                        expanders.add(this.m_SasExpanders[index]);
                }
            }
            int count = expanders.size();
            if (count > 0)
            {
                sasExpanderInfoArray = new SasExpanderInfo[count];
                expanders.toArray(sasExpanderInfoArray);
            }
            return sasExpanderInfoArray;
        }

        public virtual UpsInfo[] getUpsInfosForTray(TrayInfo trayInfo)
        {
            Vector trayUps = new Vector();
            for (int index = 0; index < this.m_UpsInfos.Length; ++index)
            {
                if (this.m_UpsInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    trayUps.addElement(this.m_UpsInfos[index]);
            }
            UpsInfo[] upsInfoArray = new UpsInfo[trayUps.size()];
            trayUps.copyInto(upsInfoArray);
            trayUps.removeAllElements();
            return upsInfoArray;
        }

        public virtual MinihubInfo[] getAllMinihubInfosForTray(TrayInfo trayInfo)
        {
            Vector trayMinihubs = new Vector();
            for (int index = 0; index < this.m_AllMinihubInfos.Length; ++index)
            {
                if (this.m_AllMinihubInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    trayMinihubs.addElement(this.m_AllMinihubInfos[index]);
            }
            MinihubInfo[] minihubInfoArray = new MinihubInfo[trayMinihubs.size()];
            trayMinihubs.copyInto(minihubInfoArray);
            trayMinihubs.removeAllElements();
            return minihubInfoArray;
        }

        public virtual MinihubInfo[] getHostSideMinihubInfosForTray(TrayInfo trayInfo)
        {
            Vector hostSideMinihubs = new Vector();
            for (int index = 0; index < this.m_HostSideMinihubInfos.Length; ++index)
            {
                if (this.m_HostSideMinihubInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    hostSideMinihubs.addElement(this.m_HostSideMinihubInfos[index]);
            }
            MinihubInfo[] minihubInfoArray = new MinihubInfo[hostSideMinihubs.size()];
            hostSideMinihubs.copyInto(minihubInfoArray);
            hostSideMinihubs.removeAllElements();
            return minihubInfoArray;
        }

        public virtual MinihubInfo[] getDriveSideMinihubInfosForTray(TrayInfo trayInfo)
        {
            Vector driveSideMinihubs = new Vector();
            for (int index = 0; index < this.m_DriveSideMinihubInfos.Length; ++index)
            {
                if (this.m_DriveSideMinihubInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    driveSideMinihubs.addElement(this.m_DriveSideMinihubInfos[index]);
            }
            MinihubInfo[] minihubInfoArray = new MinihubInfo[driveSideMinihubs.size()];
            driveSideMinihubs.copyInto(minihubInfoArray);
            driveSideMinihubs.removeAllElements();
            return minihubInfoArray;
        }

        public virtual GbicInfo[] getGbicInfosForTray(TrayInfo trayInfo)
        {
            Vector trayGbic = new Vector();
            for (int index = 0; index < this.m_GbicInfos.Length; ++index)
            {
                if (this.m_GbicInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    trayGbic.addElement(this.m_GbicInfos[index]);
            }
            GbicInfo[] gbicInfoArray = new GbicInfo[trayGbic.size()];
            trayGbic.copyInto(gbicInfoArray);
            trayGbic.removeAllElements();
            return gbicInfoArray;
        }

        public virtual SfpInfo[] getSfpInfosForTray(TrayInfo trayInfo)
        {
            Vector traySfp = new Vector();
            for (int index = 0; index < this.m_SfpInfos.Length; ++index)
            {
                if (this.m_SfpInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    traySfp.addElement(this.m_SfpInfos[index]);
            }
            SfpInfo[] sfpInfoArray = new SfpInfo[traySfp.size()];
            traySfp.copyInto(sfpInfoArray);
            traySfp.removeAllElements();
            return sfpInfoArray;
        }

        /// <summary>
        /// Differs from the other tray filters: the tray comes from getTray() on the CRU itself
        /// instead of from its location info.
        /// </summary>
        public virtual InterconnectCRUInfo[] getInterconnectCRUInfosForTray(TrayInfo trayInfo)
        {
            Vector trayItccs = new Vector();
            for (int index = 0; index < this.m_InterconnectCRUInfos.Length; ++index)
            {
                if (this.m_InterconnectCRUInfos[index].getTray().getReference().equals(trayInfo.getReference()))
                    trayItccs.addElement(this.m_InterconnectCRUInfos[index]);
            }
            InterconnectCRUInfo[] cruInfoArray = new InterconnectCRUInfo[trayItccs.size()];
            trayItccs.copyInto(cruInfoArray);
            trayItccs.removeAllElements();
            return cruInfoArray;
        }

        public virtual SupportCRUInfo[] getSupportCRUInfosForTray(TrayInfo trayInfo)
        {
            Vector traySupps = new Vector();
            for (int index = 0; index < this.m_SupportCRUInfos.Length; ++index)
            {
                if (this.m_SupportCRUInfos[index].getLocationInfo().getTrayInfo().getReference().equals(trayInfo.getReference()))
                    traySupps.addElement(this.m_SupportCRUInfos[index]);
            }
            SupportCRUInfo[] cruInfoArray = new SupportCRUInfo[traySupps.size()];
            traySupps.copyInto(cruInfoArray);
            traySupps.removeAllElements();
            return cruInfoArray;
        }

        /// <summary>
        /// This getter and the ones after it return the stored array itself, not a copy. Writing
        /// into the returned array changes what every later lookup in this class sees.
        /// </summary>
        public virtual FanInfo[] getFanInfos()
        {
            return this.m_FanInfos;
        }

        public virtual BatteryInfo[] getBatteryInfos()
        {
            return this.m_BatteryInfos;
        }

        public virtual PowerSupplyInfo[] getPowerSupplyInfos()
        {
            return this.m_PowerSupplyInfos;
        }

        public virtual ThermalSensorInfo[] getThermalSensorInfos()
        {
            return this.m_ThermalSensorInfos;
        }

        public virtual UpsInfo[] getUpsInfos()
        {
            return this.m_UpsInfos;
        }

        public virtual GbicInfo[] getGbicInfos()
        {
            return this.m_GbicInfos;
        }

        public virtual SfpInfo[] getSfpInfos()
        {
            return this.m_SfpInfos;
        }

        public virtual InterconnectCRUInfo[] getInterconnectCRUInfos()
        {
            return this.m_InterconnectCRUInfos;
        }

        public virtual MinihubInfo[] getAllMinihubInfos()
        {
            return this.m_AllMinihubInfos;
        }

        public virtual MinihubInfo[] getDriveSideMinihubInfos()
        {
            return this.m_DriveSideMinihubInfos;
        }

        public virtual MinihubInfo[] getHostSideMinihubInfos()
        {
            return this.m_HostSideMinihubInfos;
        }

        /// <summary>
        /// Drive lookups search two drive arrays. getDriveInfoFor scans this one, while the
        /// tray/slot lookups scan m_DriveInfo; these are different fields.
        /// </summary>
        public virtual DriveInfo[] getAllDriveInfos()
        {
            return this.m_AllDriveInfo;
        }

        public virtual DriveInfo[] getRemovedDriveInfos()
        {
            return this.m_RemovedDriveInfo;
        }

        public virtual DriveInfo[] getVirtualDriveInfos()
        {
            return this.m_VirtualDriveInfo;
        }

        /// <summary>
        /// Removes duplicates by numeric type value and keeps the first occurrence of each. Results
        /// are ordered by ascending value because TreeMap sorts its keys. For example, types with
        /// values [3, 1, 3] yield [type 1, first type 3].
        /// </summary>
        public virtual ArrayList getDriveTypesForTray(PhysicalDriveType[] phyDriveTypes)
        {
            TreeMap treeMap = new TreeMap();
            for (int index = 0; index < phyDriveTypes.Length; ++index)
            {
                Integer driveTypeValue = new Integer(phyDriveTypes[index].getValue());
                if (!treeMap.containsKey(driveTypeValue))
                    treeMap.put(driveTypeValue, phyDriveTypes[index]);
            }
            return new ArrayList((Collection)treeMap.values());
        }

        /// <summary>
        /// Formats each drive's world wide name with toHexNoSpaces and compares the text exactly,
        /// so driveWWN must use the same formatting and letter case. Regular drives are searched
        /// before virtual ones; the first match is returned, and null if neither array has one.
        /// </summary>
        public virtual DriveInfo getDriveInfoFor(string driveWWN)
        {
            for (int index = 0; index < this.m_AllDriveInfo.Length; ++index)
            {
                if (java.lang.String.instancehelper_equals(devmgr.versioned.symbol.Convert.toHexNoSpaces(this.m_AllDriveInfo[index].getWorldWideName()), driveWWN))
                    return this.m_AllDriveInfo[index];
            }
            for (int index = 0; index < this.m_VirtualDriveInfo.Length; ++index)
            {
                if (java.lang.String.instancehelper_equals(devmgr.versioned.symbol.Convert.toHexNoSpaces(this.m_VirtualDriveInfo[index].getWorldWideName()), driveWWN))
                    return this.m_VirtualDriveInfo[index];
            }
            return null;
        }

        /// <summary>
        /// Returns the first drive in m_DriveInfo whose slot and tray id both match, or null.
        /// Checking the slot first means the tray info is read only for drives already in the right
        /// slot.
        /// </summary>
        public virtual DriveInfo getDriveInfoAtTraySlot(int tray, int slot)
        {
            for (int index = 0; index < this.m_DriveInfo.Length; ++index)
            {
                DriveInfo driveInfo = this.m_DriveInfo[index];
                LocationInfo locationInfo = driveInfo.getLocationInfo();
                if (locationInfo.getSlot() == slot)
                {
                    TrayInfo trayInfo = locationInfo.getTrayInfo();
                    if (trayInfo.getTrayId() == tray)
                        return driveInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// Several removed drives can share one tray and slot, so every match is returned in stored
        /// order. The result is an empty array, never null, when none match.
        /// </summary>
        public virtual DriveInfo[] getRemovedDriveInfosAtTraySlot(int tray, int slot)
        {
            ArrayList removedDrives = new ArrayList();
            for (int index = 0; index < this.m_RemovedDriveInfo.Length; ++index)
            {
                DriveInfo driveInfo = this.m_RemovedDriveInfo[index];
                LocationInfo locationInfo = driveInfo.getLocationInfo();
                if (locationInfo.getSlot() == slot)
                {
                    TrayInfo trayInfo = locationInfo.getTrayInfo();
                    if (trayInfo.getTrayId() == tray)
                        removedDrives.add(driveInfo);
                }
            }
            DriveInfo[] driveInfoArray = new DriveInfo[removedDrives.size()];
            removedDrives.toArray(driveInfoArray);
            return driveInfoArray;
        }

        /// <summary>
        /// Matches on the position name of each removed drive, while the non-removed lookup below
        /// compares the drive slot name. The two methods are therefore not interchangeable for the
        /// same slot string.
        /// </summary>
        public virtual DriveInfo[] getRemovedDriveInfosAtTrayNumberAndSlotName(int tray, string slot)
        {
            ArrayList removedDrives = new ArrayList();
            for (int index = 0; index < this.m_RemovedDriveInfo.Length; ++index)
            {
                DriveInfo driveInfo = this.m_RemovedDriveInfo[index];
                if (driveInfo.getLocationInfo().getTrayInfo().getTrayId() == tray && java.lang.String.instancehelper_equals(driveInfo.getPositionName(), slot))
                    removedDrives.add(driveInfo);
            }
            DriveInfo[] driveInfoArray = new DriveInfo[removedDrives.size()];
            removedDrives.toArray(driveInfoArray);
            return driveInfoArray;
        }

        /// <summary>
        /// Returns the first drive in m_DriveInfo whose drive slot name equals slot and whose tray
        /// id equals tray, or null when none matches.
        /// </summary>
        public virtual DriveInfo getDriveInfoAtTrayNumberAndSlotName(int tray, string slot)
        {
            for (int index = 0; index < this.m_DriveInfo.Length; ++index)
            {
                if (java.lang.String.instancehelper_equals(this.m_DriveInfo[index].getDriveSlotName(), slot) && this.m_DriveInfo[index].getLocationInfo().getTrayInfo().getTrayId() == tray)
                    return this.m_DriveInfo[index];
            }
            return null;
        }

        /// <summary>
        /// Passes the virtual drive array as the set that getRequestedDriveInfosInVolGroup searches
        /// for the volume group's drives.
        /// </summary>
        public virtual DriveInfo[] getVirtualDriveInfosInVolGroup(VolumeGroupRef volumeGroupRef)
        {
            return this.getRequestedDriveInfosInVolGroup(volumeGroupRef, this.m_VirtualDriveInfo);
        }

        /// <summary>
        /// A partition is a host group or host that LUN mappings point to. Each counts once,
        /// however many mappings point to it; default-group mappings point to none and add nothing.
        /// </summary>
        public virtual int getDefinedPartitionCount()
        {
            // The map uses each topology element as its own key, so repeated mappings collapse
            // through equals and hashCode. Null elements are never stored. For example, mappings
            // to host A, host A, null and group B count 2.
            HashMap partitions = new HashMap();
            for (int index = 0; index < this.m_LunMappingInfo.Length; ++index)
            {
                TopologyElement client = this.m_LunMappingInfo[index].getTopologyElement();
                if (client != null)
                    partitions.put(client, client);
            }
            return partitions.size();
        }
    }
}
