/*
 * Builds small object bundles in memory and checks the text that DetailedInfo produces for one
 * failure entry at a time. The helpers near the top make refs, labels, locations and components
 * that point at one another through matching ref tokens, and Bundle puts them together into a
 * single array. Each test then adds the component a failure type needs, sets the one entry field
 * that type reads, and passes bundle and entry to Text. Text checks the failure id and the heading
 * common to every result, and Names then looks for the expected pieces anywhere in the string.
 */
using System.Text;
using com.zenmetix.apps.scom;
using devmgr.versioned.symbol;
using Xunit;

namespace Tests
{
    /// <summary>
    /// DetailedInfo's builders, one family each, on a small array made here: "Alpha", tray 85 with
    /// controllers A and B, and whatever each test adds.
    /// </summary>
    public class DetailedInfoTests
    {
        /// <summary>
        /// Every token is the same except its last byte, so n alone decides which object a ref
        /// names. For example, Ref&lt;DriveRef&gt;(40) and the driveRef of Disk(40, ...) both hold
        /// {7, 0, 0, 40}, which is how a failure entry reaches that drive. n is cast to a byte, and
        /// every value used here is below 256.
        /// </summary>
        static T Ref<T>(int n) where T : SYMbolRef, new() { return new T { refToken = new byte[] { 7, 0, 0, (byte)n } }; }
        /// <summary>
        /// Labels are encoded as UTF-16 big-endian, the same encoding Text uses when it reads the
        /// array name back.
        /// </summary>
        static UserAssignedLabel Label(string s) { return new UserAssignedLabel { value = Encoding.BigEndianUnicode.GetBytes(s) }; }
        /// <summary>
        /// Every location sits in tray ref 1, which is the only tray in Bundle (trayId 85), so
        /// "enclosure id: 85" appears wherever a location is rendered. Slot and position are given
        /// the same value.
        /// </summary>
        static Location At(int slot) { return new Location { trayRef = Ref<TrayRef>(1), slot = slot, locationPosition = slot }; }
        /// <summary>
        /// The ready-to-remove flag and the has-indicator flag always move together. The tests
        /// expect "Ready to remove: Yes" only where ready is true.
        /// </summary>
        static RTRAttributes Rtr(bool ready) { return new RTRAttributes { rtrAttributeData = new RTRAttributeData { readyToRemove = ready, hasReadyToRemoveIndicator = ready } }; }

        /// <summary>
        /// The three interface arrays are empty rather than null, so code that walks them finds
        /// nothing unless a test fills them in, as ChannelMiswireListsEveryChannel does.
        /// </summary>
        static Controller Ctl(int n, int slot, int status)
        {
            return new Controller { controllerRef = Ref<ControllerRef>(n), status = new ControllerStatus(status), physicalLocation = At(slot),
                rtrAttributes = Rtr(false), serialNumber = "SN" + n, boardID = "2882", oemPartNumber = "P" + n, manufacturer = "VENDOR",
                hostInterfaces = new IOInterfaceTypeData[0], driveInterfaces = new IOInterfaceTypeData[0], netInterfaces = new NetInterfaceTypeData[0] };
        }

        /// <summary>
        /// Every volume belongs to volume group 30 and is managed by controller ref 2. The capacity
        /// 1L &lt;&lt; 30 comes to 1,073,741,824 bytes.
        /// </summary>
        static Volume Vol(int n, string label)
        {
            return new Volume { volumeRef = Ref<VolumeRef>(n), label = Label(label), volumeGroupRef = Ref<VolumeGroupRef>(30), raidLevel = new RAIDLevel(5),
                status = new VolumeStatus(1), cache = new VolumeCache(), perms = new VolumePerms(), action = new VolumeAction(0), mediaScan = new VolumeMediaScanParams(),
                currentManager = Ref<ControllerRef>(2), preferredManager = Ref<ControllerRef>(2), worldWideName = new byte[] { 6, (byte)n }, capacity = 1L << 30 };
        }

        /// <summary>
        /// The drive is marked ready to remove exactly when its status is 2. Disk(40, 3, 2) in
        /// Bundle is therefore removable, and DriveFailure expects "Ready to remove: Yes" for it.
        /// </summary>
        static Drive Disk(int n, int slot, int status)
        {
            return new Drive { driveRef = Ref<DriveRef>(n), status = new DriveStatus(status), physicalLocation = At(slot), serialNumber = "D" + n,
                currentVolumeGroupRef = Ref<VolumeGroupRef>(30), sparedForDriveRef = Ref<DriveRef>(0), rtrAttributes = Rtr(status == 2),
                driveMediaType = new devmgr.versioned.symbol.DriveMediaType(1), worldWideName = new byte[] { 5, (byte)n }, bypassSource = new ObjectReference[0] };
        }

        static Esm EsmAt(int n, int slot)
        {
            return new Esm { esmRef = Ref<ComponentRef>(n), status = new EsmStatus(1), physicalLocation = At(slot), rtrAttributes = Rtr(false),
                esmInterfaceAttributes = new EsmInterfaceAttributes { ioInterfaceType = new IOInterfaceType(4) }, factoryDefaultsData = new EsmFactoryDefaultsData() };
        }

        /// <summary>
        /// The world-wide name is 0x60, 0xA9, wwn. Bundle("Beta", 2) thus gets the id 60 A9 02, the
        /// same bytes as the remoteSAID in MirrorAndRemoteVolume. Controller ref 2 is in slot 1 and
        /// ref 3 in slot 2. Drives 40 and 41 sit in slots 3 and 4, and both volumes are in group
        /// 30, "Data1".
        /// </summary>
        static ObjectBundle Bundle(string name = "Alpha", byte wwn = 1)
        {
            return new ObjectBundle
            {
                sa = new StorageArray
                {
                    saData = new SAData { storageArrayLabel = Label(name), saId = new SAIdentifier { worldWideName = new byte[] { 0x60, 0xA9, wwn } }, arrayAttributes = new int[0] },
                    featureParameters = new FeatureParams { maxVolCopys = 4, maxMirrors = 8, smartBatteryTechnology = true },
                    accessVolume = new AccessVolume { accessVolumeRef = Ref<AbstractVolRef>(99) }, driveChannels = new DriveChannel[0],
                },
                controller = new[] { Ctl(2, 1, 1), Ctl(3, 2, 2) },
                tray = new[] { new Tray { trayRef = Ref<TrayRef>(1), trayId = 85, type = new TrayType(TrayType.EXPANSION_xH_A_int), physicalLocation = new Location { trayRef = Ref<TrayRef>(1) } } },
                drive = new[] { Disk(40, 3, 2), Disk(41, 4, 1) },
                volume = new[] { Vol(50, "Src"), Vol(51, "Repo") },
                volumeGroup = new[] { new VolumeGroup { volumeGroupRef = Ref<VolumeGroupRef>(30), label = Label("Data1"), raidLevel = new RAIDLevel(5), state = new VolumeGroupState(2) } },
                freeExtent = new FreeExtent[0], dveVol = new DVEVolume[0],
                componentBundle = new ComponentBundle(), storagePoolBundle = new StoragePoolBundle(), highLevelVolBundle = new HLVolumeBundle(),
                ghostVolBundle = new GhostVolBundle(), consistencyGroupBundle = new ConsistencyGroupBundle(),
            };
        }

        /// <summary>
        /// Only the failure type is set here. Each test then fills in the one field that its
        /// failure type reads.
        /// </summary>
        static FailureTypeEntry Failure(int type) { return new FailureTypeEntry { recFailureType = new RecFailureType(type) }; }

        /// <summary>Runs buildInfo and checks what every text shares: the id and the array's name first.</summary>
        static string Text(ObjectBundle bundle, FailureTypeEntry entry)
        {
            // A new DetailedInfo is made for every call, so text from an earlier call cannot carry
            // over into a later one.
            DetailedInfo info = new DetailedInfo();
            info.buildInfo(entry, bundle);
            // The failure id is expected to be the type value passed to Failure, for example 9999
            // for the unknown type.
            Assert.Equal(entry.recFailureType.value, info.getFailureId());
            string text = info.getDetailedInfoString();
            // The prefix is built from the bundle's own label, so a bundle made by Bundle("Beta",
            // 2) must start with "Storage Subsystem - Beta".
            Assert.StartsWith("Storage Subsystem - " + Encoding.BigEndianUnicode.GetString(bundle.sa.saData.storageArrayLabel.value), text);
            return text;
        }

        /// <summary>
        /// Each part only has to appear somewhere in the text. Neither order nor count is checked,
        /// so repeated or reordered sections still pass.
        /// </summary>
        static void Names(string text, params string[] parts)
        {
            foreach (string part in parts)
                Assert.Contains(part, text);
        }

        [Fact]
        public void UnknownFailureNamesItsType()
        {
            // A type with no builder of its own is expected to come out as its number.
            Names(Text(Bundle(), Failure(9999)), "Failure type: 9999");
        }

        [Fact]
        public void ComponentFailureNamesFanStatusAndEnclosure()
        {
            ObjectBundle b = Bundle();
            b.componentBundle.fan = new[] { new Fan { fanRef = Ref<ComponentRef>(20), status = new FanStatus(2), physicalLocation = At(2), rtrAttributes = Rtr(true) } };
            FailureTypeEntry e = Failure(1);
            e.fanFail = Ref<ComponentRef>(20);
            // Fan 20 is in slot 2 with status 2 and is ready to remove. The text is expected to
            // give both the number and the word "Failed".
            Names(Text(b, e), "fan: 2", "Failed", "Location - Drive enclosure id: 85", "Component requiring service Fan", "Ready to remove: Yes");
        }

        [Fact]
        public void PowerSupplyFailure()
        {
            ObjectBundle b = Bundle();
            b.componentBundle.powerSupply = new[] { new PowerSupply { powerSupplyRef = Ref<ComponentRef>(21), status = new PowerSupplyStatus(2), physicalLocation = At(1), rtrAttributes = Rtr(true) } };
            FailureTypeEntry e = Failure(2);
            e.powerSupplyFail = Ref<ComponentRef>(21);
            Names(Text(b, e), "Power supply location: 1", "Status: Failed", "Location - Component Location Info: Drive Enclosure 85", "Power supply canister (left)", "Ready to remove: Yes");
        }

        [Fact]
        public void BatteryFailure()
        {
            ObjectBundle b = Bundle();
            // The battery's location has a controller parent, ref 2, which sits in slot 1. The
            // test expects that slot to be shown as the letter A.
            Location inController = At(1);
            inController.locationParent = new ObjectReference { refType = new ObjectReferenceType(1), controllerRef = Ref<ControllerRef>(2) };
            b.componentBundle.battery = new[] { new Battery { batteryRef = Ref<ComponentRef>(22), parentControllerRef = Ref<ControllerRef>(2), status = new BatteryStatus(2), physicalLocation = inController, rtrAttributes = Rtr(false) } };
            FailureTypeEntry e = Failure(6);
            e.batteryFail = Ref<ComponentRef>(22);
            Names(Text(b, e), "Battery - Location (slot): A", "Status: 2", "Controller at slot: ( A )", "Smart Battery - Yes", "Ready to remove: No");
        }

        [Fact]
        public void ControllerFailure()
        {
            FailureTypeEntry e = Failure(28);
            e.offlineCtl = Ref<ControllerRef>(3);
            // Controller ref 3 is in slot 2, which the test expects as "B". The line break after
            // the board id is part of the expected text.
            Names(Text(Bundle(), e), "Controller in slot: B", "Status: Failed", "Enclosure id Drive enclosure id: 85", "Board id: 2882" + System.Environment.NewLine, "Serial number - SN3");
        }

        [Fact]
        public void VolumeGroupFailure()
        {
            FailureTypeEntry e = Failure(13);
            e.volDegraded = Ref<VolumeGroupRef>(30);
            // Drive 40 is in slot 3 with status 2, so slot 3 is expected in the failed-drive list
            // of group 30.
            Names(Text(Bundle(), e), "Detail - Data1", "Status: degraded", "Failed drive(s): 3");
        }

        [Fact]
        public void DriveFailure()
        {
            FailureTypeEntry e = Failure(23);
            e.driveFail = Ref<DriveRef>(40);
            Names(Text(Bundle(), e), "Status: Failed", "Location - Drive enclosure id: 85", "Drive at: 3", "Ready to remove: Yes");
        }

        [Fact]
        public void TrayFailure()
        {
            FailureTypeEntry e = Failure(35);
            e.trayIDMismatch = Ref<TrayRef>(1);
            Names(Text(Bundle(), e), "Enclosure Label - Drive enclosure id: 85");
        }

        [Fact]
        public void ChannelFailure()
        {
            ObjectBundle b = Bundle();
            // Channel 2 names controller ref 3 as its degrading controller, so the channel failure
            // is expected to report controller B and its serial number.
            b.sa.driveChannels = new[] { new DriveChannel { channel = 2, degradingController = Ref<ControllerRef>(3) } };
            FailureTypeEntry e = Failure(81);
            e.channelFailedFailure = new ChannelFailedFailure { failedChannels = new[] { 2 } };
            Names(Text(b, e), "Controller in slot: B", "Failed", "Serial number - SN3");
        }

        [Fact]
        public void MirrorAndRemoteVolume()
        {
            // This call builds text for a bundle whose id equals the remote volume's remoteSAID,
            // before the mirror bundle is described.
            Text(Bundle("Beta", 2), Failure(9999));
            ObjectBundle b = Bundle();
            b.highLevelVolBundle.mirrorVol = new[] { new MirrorProxyVolume { mirrorRef = Ref<MirrorProxyRef>(60), baseVolume = Ref<VolumeRef>(50), remoteVolRef = Ref<RemoteVolRef>(61), localRole = new MirrorProxyRole(MirrorProxyRole.rvmPRIMARY), syncPriority = 2, peerSyncPriority = 2 } };
            b.highLevelVolBundle.remoteVol = new[] { new RemoteVolume { remoteVolRef = Ref<RemoteVolRef>(61), label = Label("Dst"), remoteSAID = new byte[] { 0x60, 0xA9, 2 } } };
            FailureTypeEntry e = Failure(53);
            e.mirrorUnsynchronized = new MirrorUnsynchronized { mirrorVolume = Ref<MirrorProxyRef>(60) };
            // The secondary array is expected as the hex form of its id bytes: 0x60, 0xA9, 2 gives
            // "60A902".
            Names(Text(b, e), "Primary array - Alpha", "Logical Disk - Src", "synchronization priority", "Secondary array - ", "60A902", "Logical Disk - Dst");
            e = Failure(54);
            e.remoteVolNoLUN = new RemoteVolNoLUN { remoteVolume = Ref<RemoteVolRef>(61) };
            Names(Text(b, e), "Primary array - Alpha", "Logical Disk - Src", "Logical Disk - Dst");
            // The peer array "Beta" was described above, so the broker names it.
            e = Failure(51);
            e.dualMirrorPrimary = new DualMirrorPrimary { mirrorVolume = Ref<MirrorProxyRef>(60) };
            Names(Text(b, e), "Logical Disk - Src", "Beta", "Logical Disk - Dst");
        }

        [Fact]
        public void SnapshotAndRepository()
        {
            ObjectBundle b = Bundle();
            b.highLevelVolBundle.snapshotVol = new[] { new SnapshotVolume { snapshotRef = Ref<SnapshotRef>(70), baseVolume = Ref<VolumeRef>(50), repositoryVolume = Ref<VolumeRef>(51), label = Label("Snap1"), perms = new VolumePerms(), status = new SnapshotVolumeStatus(1), currentManager = Ref<ControllerRef>(2), repFullPolicy = new RepositoryFullPolicy(1) } };
            FailureTypeEntry e = Failure(44);
            e.snapFail = new SnapshotFailure { snapshotVolume = Ref<SnapshotRef>(70), repositoryVolume = Ref<VolumeRef>(51) };
            // The snapshot's base volume is 50 ("Src") and its repository is 51 ("Repo"). Both are
            // in group 30, which gives "Array - Data1".
            Names(Text(b, e), "Array - Data1", "Flashcopy - Snap1", "Base logical drive - Src", "Repository label - Repo");
        }

        [Fact]
        public void FeatureCompliance()
        {
            FailureTypeEntry e = Failure(70);
            e.volcopyFeature = new FeatureState { isEnabled = false, isCompliant = false };
            // Bundle allows four volume copies, and no copy is described, so the count used is
            // expected to be 0.
            Names(Text(Bundle(), e), "Feature state: disabled", "Maximum volume copies allowed - 4", "Volume copies used - 0");
            // The gold key lists the array's key-enabled features by their capability.
            ObjectBundle b = Bundle();
            // Feature id 5 appears both in the bundled feature and in the feature state, and that
            // state carries capability 24. The test expects this link to produce "Logical Disk
            // copy capability".
            b.sa.featureBundle = new FeatureBundle { name = "Pack1", bundledFeatures = new[] { new BundledFeature { featureId = new FeatureId(5), featureAttribute = new[] { new FeatureAttribute { featureAttrId = new FeatureAttrId(3), keyEnabled = true } } } } };
            b.sa.featureState = new[] { new FeatureState { featureId = new FeatureId(5), capability = new Capability(24), isEnabled = true, isCompliant = true, isWithinLimits = true } };
            e = Failure(93);
            e.goldkeyFeature = new FeatureState { isEnabled = true };
            Names(Text(b, e), "Feature state: enabled", "Gold Key dependent features: ", "Logical Disk copy capability");
        }

        [Fact]
        public void RepositoryAndFlashcopyNotFound()
        {
            FailureTypeEntry e = Failure(43);
            // No volume in the bundle has ref 77, so the volume type cannot be found, and the test
            // expects the error text exactly as written.
            e.repositoryFull = new FullRepository { repositoryVolume = Ref<LegacyVolRef>(77), fullPolicy = new RepositoryFullPolicy(1) };
            Names(Text(Bundle(), e), "ERROR - Geting volume type.", "Full Repository Policy: Fail flashcopy writes.");
            e = Failure(44);
            e.snapFail = new SnapshotFailure { snapshotVolume = Ref<SnapshotRef>(70), repositoryVolume = Ref<VolumeRef>(51) };
            // This plain Bundle has no snapshot 70, so the base volume cannot be found, but the
            // repository volume 51 is still named.
            Names(Text(Bundle(), e), "unable to find base logical disk information.", "Repository label - Repo");
        }

        [Fact]
        public void CommonFeatureStateIsOneLine()
        {
            FailureTypeEntry e = Failure(78);
            e.mixeddrivetypesFeature = new FeatureState { isEnabled = true, isCompliant = false };
            string text = Text(Bundle(), e);
            Names(text, "Feature state: unlicenced");
            // An enabled feature that is not compliant should give one definite state and not fall
            // through to an unknown one.
            Assert.DoesNotContain("unknown", text);
            e.mixeddrivetypesFeature = new FeatureState { isEnabled = false, isCompliant = true, isWithinLimits = true };
            text = Text(Bundle(), e);
            // The two indexes are equal only if "disabled" appears at most once: either at a
            // single position, or nowhere, when both are -1.
            Assert.Equal(text.IndexOf("disabled"), text.LastIndexOf("disabled"));
        }

        [Fact]
        public void RemovedSupportCruNamesItsEnclosure()
        {
            ObjectBundle b = Bundle();
            b.componentBundle.supportCRU = new[] { new SupportCRU { supportCRURef = Ref<SupportCRURef>(26), status = new SupportCRUStatus(2), physicalLocation = At(1), rtrAttributes = Rtr(true) } };
            FailureTypeEntry e = Failure(88);
            e.supportCruRemoved = Ref<ComponentRef>(26);
            Names(Text(b, e), "Status: Removed", "Location - Drive enclosure id: 85");
            // Ref 27 matches no support CRU, so the location is expected to become the error text
            // instead of an enclosure.
            e.supportCruRemoved = Ref<ComponentRef>(27);
            Names(Text(b, e), "Location - ERROR - Unable to obtain component information.");
        }

        [Fact]
        public void CacheBackupDeviceOfUnknownController()
        {
            ObjectBundle b = Bundle();
            // No controller has ref 9, since Bundle holds only refs 2 and 3, so the controller's
            // location cannot be resolved.
            b.componentBundle.cacheBackupDevice = new[] { new CacheBackupDevice { cacheBackupDeviceRef = Ref<ComponentRef>(24), backupDeviceStatus = new CacheBackupDeviceStatus(1), parentController = Ref<ControllerRef>(9) } };
            FailureTypeEntry e = Failure(251);
            e.failedCacheBackupDevice = Ref<ComponentRef>(24);
            string text = Text(b, e);
            Names(text, "Location label - Slot: Unknown controller location");
            // This checks that no format placeholder is left unfilled in the output.
            Assert.DoesNotContain("{0}", text);
        }

        [Fact]
        public void EsmMiswiresNameChannelAndDestination()
        {
            FailureTypeEntry e = Failure(335);
            e.mixedDriveEnclosureMiswire = new[] { new MiswiredDriveChannelList { driveChannels = new[] { 3, 4 } } };
            Names(Text(Bundle(), e), "ESMs connected to drive channel: 3", "ESMs connected to drive channel: 4");
            ObjectBundle b = Bundle();
            b.componentBundle.esm = new[] { EsmAt(25, 1) };
            e = Failure(365);
            e.fibreTrunkIncompatibleEsm = Ref<ComponentRef>(25);
            Names(Text(b, e), "incompatible ESM ESM destination - enclosure 85, position 1");
        }

        [Fact]
        public void SecurityKeyInconsistentNamesEachController()
        {
            // This entry sets no field, yet both controllers are expected to be listed, each after
            // the same heading.
            string text = Text(Bundle(), Failure(333));
            Names(text, "Component Reporting ProblemController in slot: A", "Component Reporting ProblemController in slot: B", "Serial number - SN3");
            Assert.DoesNotContain("component not found", text);
            Assert.DoesNotContain("{0}", text);
        }
    

        [Fact]
        public void ProtectionInfoMismatchNamesTrayAndSlot()
        {
            ObjectBundle b = Bundle();
            b.drive[0].protectionInformationCapabilities = new ProtectionInformationCapabilities { protectionType = new ProtectionType(1) };
            FailureTypeEntry e = Failure(392);
            e.driveIncompatiblePItype = Ref<DriveRef>(40);
            // With no drawer in the tray, the location is expected as tray and slot only.
            Names(Text(b, e), "Protection information type: 1", "PI drive location: tray 85 slot 3");
            // In a tray with drawers the drawer is named too.
            b.tray[0].numDrawers = 1;
            b.componentBundle.drawer = new[] { new Drawer { drawerRef = Ref<ComponentRef>(24), physicalLocation = At(2) } };
            // Parent type 3 names drawer ref 24, which is at position 2, so "drawer 2" is expected
            // between tray and slot.
            b.drive[0].physicalLocation.locationParent = new ObjectReference { refType = new ObjectReferenceType(3), symbolRef = Ref<ComponentRef>(24) };
            Names(Text(b, e), "PI drive location: tray 85 drawer 2 slot 3");
        }

        [Fact]
        public void EsmAndPowerSupplyLocation()
        {
            ObjectBundle b = Bundle();
            b.componentBundle.esm = new[] { EsmAt(23, 1) };
            b.componentBundle.powerSupply = new[] { new PowerSupply { powerSupplyRef = Ref<ComponentRef>(21), status = new PowerSupplyStatus(2), physicalLocation = At(1), rtrAttributes = Rtr(true) } };
            FailureTypeEntry e = Failure(4);
            e.esmFail = Ref<ComponentRef>(23);
            // ESM 23 was built with Rtr(false), so "No" is expected here.
            Names(Text(b, e), "Location - Drive enclosure id: 85", "Component requiring service ESM", "Ready to remove: No");
            e = Failure(59);
            e.powerSupplyStatUnknown = Ref<ComponentRef>(21);
            Names(Text(b, e), "Drive enclosure id: 85", "Component requiring service ");
        }

        [Fact]
        public void FibreTrunkCablingNamesEsmAndControllerPorts()
        {
            ObjectBundle b = Bundle();
            b.componentBundle.esm = new[] { EsmAt(23, 1) };
            b.sa.channelPortLocations = new[]
            {
                new ChannelPort { portRef = Ref<ChannelPortRef>(80), channel = 1, portNumber = 1, portParent = new ChannelPortParent { type = new ComponentType(ComponentType.ESM_int), esmRef = Ref<ComponentRef>(23) } },
                new ChannelPort { portRef = Ref<ChannelPortRef>(81), channel = 2, portNumber = 2, portParent = new ChannelPortParent { type = new ComponentType(ComponentType.CONTROLLER_int), controllerRef = Ref<ControllerRef>(2) } },
            };
            // The same pair is given as both the connected and the required ports. Port 80 belongs
            // to ESM 23 in tray 85, and port 81 belongs to controller ref 2, which is in slot A.
            ChannelPortPair[] pairs = { new ChannelPortPair { port1 = Ref<ChannelPortRef>(80), port2 = Ref<ChannelPortRef>(81) } };
            FailureTypeEntry e = Failure(364);
            e.fibreTrunkMiswire = new FibreTrunkMiswire { connectedPorts = pairs, requiredPorts = pairs };
            Names(Text(b, e), "ESM Port: 85 - ", "Controller Slot A - Port Channel 2");
        }

        [Fact]
        public void ChannelMiswireListsEveryChannel()
        {
            ObjectBundle b = Bundle();
            // The first controller is ref 2, and the entry below names it. Both miswired fibre
            // channels are expected to appear in one line, in array order, separated by commas.
            b.controller[0].driveInterfaces = new[]
            {
                new IOInterfaceTypeData { interfaceType = new IOInterfaceType(IOInterfaceType.FIBRE_int), fibre = new FibreInterface { chanMiswire = true, channel = 1 } },
                new IOInterfaceTypeData { interfaceType = new IOInterfaceType(IOInterfaceType.FIBRE_int), fibre = new FibreInterface { chanMiswire = true, channel = 3 } },
            };
            FailureTypeEntry e = Failure(38);
            e.chanMiswire = Ref<ControllerRef>(2);
            Names(Text(b, e), "Drive channel - 1, 3");
        }

        [Fact]
        public void SasPortWithUnknownChannelPort()
        {
            // No ChannelPort in the bundle has ref 90, and the test expects "Unknown miswire
            // error" for it under both SAS failure types.
            SasPort port = new SasPort { channelPortRef = Ref<ChannelPortRef>(90), miswireType = new SasPortMiswireType(SasPortMiswireType.rsmMISWIREDPORT),
                parent = new SasPortProviderDevice { type = new SasPortProviderType(SasPortProviderType.rprtCONTROLLER), controller = Ref<ControllerRef>(2) } };
            FailureTypeEntry e = Failure(112);
            e.degradedSasPort = port;
            Names(Text(Bundle(), e), "SAS Port Error: ", "Unknown miswire error");
            e = Failure(111);
            e.miswiredSasPort = port;
            Names(Text(Bundle(), e), "Miswired SAS port - ", "Unknown miswire error");
        }
    }
}
