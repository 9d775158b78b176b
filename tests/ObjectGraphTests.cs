/*
 * Builds small ObjectBundle graphs by hand and checks that StorageArrayInfo indexes their objects
 * by reference and links them. The links under test run from drives to trays, drawers and volume
 * groups, from hosts to ports, from volumes to groups, from LUN mappings to hosts, clusters and
 * the default group, and from copies and ESMs to volumes and ports. Each reference is a four-byte
 * token whose last byte is an id the test picks, so Ref and Find can name any object by one byte.
 * Build fills in the parts of the bundle that StorageArrayInfo reads, and each test adjusts that
 * bundle through a callback before the graph is built.
 */
using com.zenmetix.apps.scom;
using devmgr.versioned.symbol;
using Xunit;

// Issue 4: StorageArrayInfo builds the array's object graph and resolves references through it.
public class ObjectGraphTests
{
    /// <summary>
    /// Two refs made with the same id are separate objects with equal tokens, so the tests compare
    /// references with equals, not with identity.
    /// </summary>
    static T Ref<T>(byte id) where T : SYMbolRef, new() { return new T { refToken = new byte[] { 0, 0, 0, id } }; }

    /// <summary>
    /// A null parent leaves locationParent null; any other parent is wrapped in an ObjectReference
    /// of type 0.
    /// </summary>
    static Location At(TrayRef tray, int slot, SYMbolRef parent)
    {
        return new Location { trayRef = tray, slot = slot, locationParent = parent == null ? null :
            new ObjectReference { refType = new ObjectReferenceType(0), symbolRef = parent } };
    }

    /// <summary>
    /// The drive's id is also its slot, and sparedForDriveRef is an empty DriveRef, not null.
    /// </summary>
    static Drive NewDrive(byte id, int status, TrayRef tray, SYMbolRef drawer, VolumeGroupRef group)
    {
        return new Drive { driveRef = Ref<DriveRef>(id), status = new DriveStatus(status), physicalLocation = At(tray, id, drawer),
            currentVolumeGroupRef = group, sparedForDriveRef = new DriveRef() };
    }

    static StorageArrayInfo Build(params Drive[] drives) { return Build(b => { }, drives); }

    static StorageArrayInfo Build(System.Action<ObjectBundle> more, params Drive[] drives)
    {
        // Tray 1 is the only tray in the bundle, so a drive placed in any other tray has no known
        // tray.
        TrayRef tray = Ref<TrayRef>(1);
        // The defaults use access volume 30, drawer 2 in slot 1 of tray 1, volume group 5, and
        // host 7 with port 8. Find resolves by token alone, so ids are kept distinct across all
        // kinds of object.
        ObjectBundle bundle = new ObjectBundle
        {
            sa = new StorageArray { accessVolume = new AccessVolume { accessVolumeRef = Ref<AbstractVolRef>(30) } },
            controller = new Controller[0],
            tray = new[] { new Tray { trayRef = tray, physicalLocation = At(tray, 0, null) } },
            drive = drives,
            volumeGroup = new[] { new VolumeGroup { volumeGroupRef = Ref<VolumeGroupRef>(5) } },
            dveVol = new DVEVolume[0],
            componentBundle = new ComponentBundle { drawer = new[] { new Drawer { drawerRef = Ref<ComponentRef>(2), physicalLocation = At(tray, 1, null) } } },
            storagePoolBundle = new StoragePoolBundle
            {
                host = new[] { new Host { hostRef = Ref<HostRef>(7), clusterRef = new SYMbolRef(), label = new UserAssignedLabel { value = new byte[0] } } },
                hostPort = new[] { new HostPort { hostPortRef = Ref<SYMbolRef>(8), hostRef = Ref<HostRef>(7) } },
            },
            highLevelVolBundle = new HLVolumeBundle(),
            ghostVolBundle = new GhostVolBundle(),
            consistencyGroupBundle = new ConsistencyGroupBundle(),
        };
        // The callback runs after the defaults are set and before StorageArrayInfo reads the
        // bundle, so it can replace or extend any part of it.
        more(bundle);
        return new StorageArrayInfo(bundle);
    }

    [Fact]
    public void ComponentsAreFoundByReferenceAndTheirReferencesResolve()
    {
        // Drive 10 sits in drawer 2 and belongs to group 5; drive 11 sits directly in the tray and
        // has an empty group ref.
        StorageArrayInfo sa = Build(NewDrive(10, 1, Ref<TrayRef>(1), Ref<ComponentRef>(2), Ref<VolumeGroupRef>(5)),
                                    NewDrive(11, 1, Ref<TrayRef>(1), null, new VolumeGroupRef()));
        DriveInfo inDrawer = sa.getDriveInfoFor(Ref<DriveRef>(10));
        DriveInfo inTray = sa.getDriveInfoFor(Ref<DriveRef>(11));
        TrayInfo tray = sa.getTrayInfoFor(Ref<TrayRef>(1));

        Assert.True(inDrawer.getReference().equals(Ref<DriveRef>(10)));
        // A drive whose location names a drawer has that drawer as its parent; a drive without one
        // has the tray as its parent.
        Assert.True(((DrawerInfo)inDrawer.getParent()).getReference().equals(Ref<ComponentRef>(2)));
        Assert.Same(tray, inDrawer.getLocationInfo().getTrayInfo());
        Assert.Same(tray, inTray.getParent());
        Assert.Same(sa.getVolumeGroupInfoFor(Ref<VolumeGroupRef>(5)), inDrawer.getVolumeGroupInfo());
        Assert.Equal(new[] { inDrawer }, sa.getDriveInfosInVolGroup(Ref<VolumeGroupRef>(5)));
        // An empty VolumeGroupRef resolves to no group.
        Assert.Null(inTray.getVolumeGroupInfo());
        // Host 7's only child is port 8, looked up in the graph by its token.
        Assert.Equal(new TopologyElement[] { (TopologyElement)sa.m_ObjectGraph.resolveReference(new ManagementObjectReference(new byte[] { 0, 0, 0, 8 })) },
                     sa.getHostInfoFor(Ref<HostRef>(7)).getChildren());

        // Unknown references give null. Tray 10 is not found even though drive 10 has the same
        // token, so the lookup depends on the kind of object, not only on the token.
        Assert.Null(sa.getDriveInfoFor(Ref<DriveRef>(99)));
        Assert.Null(sa.getTrayInfoFor(Ref<TrayRef>(10)));
    }

    [Fact]
    public void DrivesOutsideAKnownTrayAndRemovedDrivesAreKeptApart()
    {
        // Drives 10 and 11 sit in the known tray with status 1 and 6; drives 12 and 13 repeat
        // those two statuses in tray 9, which does not exist.
        StorageArrayInfo sa = Build(NewDrive(10, 1, Ref<TrayRef>(1), null, new VolumeGroupRef()),
                                    NewDrive(11, 6, Ref<TrayRef>(1), null, new VolumeGroupRef()),
                                    NewDrive(12, 1, Ref<TrayRef>(9), null, new VolumeGroupRef()),
                                    NewDrive(13, 6, Ref<TrayRef>(9), null, new VolumeGroupRef()));

        // Only drive 10 counts as a normal drive, 11 is listed as removed and 13 as virtual. Drive
        // 12 is in none of these lists but can still be found by its reference.
        Assert.Equal(new[] { sa.getDriveInfoFor(Ref<DriveRef>(10)) }, sa.getDriveInfos());
        Assert.Equal(new[] { sa.getDriveInfoFor(Ref<DriveRef>(11)) }, sa.getRemovedDriveInfos());
        Assert.Equal(new[] { sa.getDriveInfoFor(Ref<DriveRef>(13)) }, sa.getVirtualDriveInfos());
        Assert.NotNull(sa.getDriveInfoFor(Ref<DriveRef>(12)));
    }

    [Fact]
    public void AGroupsMetadataVolumesTakeTheirPlacesByControllerSlot()
    {
        StorageArrayInfo sa = Build(b =>
        {
            // Controller 40 sits in slot 1 and controller 41 in slot 2.
            b.controller = new[] { new Controller { controllerRef = Ref<ControllerRef>(40), physicalLocation = At(Ref<TrayRef>(1), 1, null), hostInterfaces = new IOInterfaceTypeData[0] },
                                   new Controller { controllerRef = Ref<ControllerRef>(41), physicalLocation = At(Ref<TrayRef>(1), 2, null), hostInterfaces = new IOInterfaceTypeData[0] } };
            // Volumes 20 and 22 are managed by controller 40, and 21 and 23 by controller 41. Only
            // 21 and 22 have metadata volumes.
            b.volume = new[] { Vol(20, 40), Vol(21, 41), Vol(22, 40), Vol(23, 41) };
            b.highLevelVolBundle.metadataVol = new[] { new MetadataVolume { metadataVolRef = Ref<MetadataVolRef>(50), associatedVolume = Ref<VolumeRef>(21) },
                                                       new MetadataVolume { metadataVolRef = Ref<MetadataVolRef>(51), associatedVolume = Ref<VolumeRef>(22) } };
        });

        // The result 20, 22, 21, 23 lists controller 40's volumes before controller 41's, keeping
        // the given order within each controller.
        Assert.Equal(new byte[] { 20, 22, 21, 23 }, System.Array.ConvertAll(sa.getVolumeInfosInVolGroup(Ref<VolumeGroupRef>(5)), v => v.getReference().getRawRef()[3]));
    }

    /// <summary>
    /// Each volume goes into group 5 and has the same current and preferred manager. The label is
    /// stored as big-endian UTF-16, and the WWN is the bytes 6 and the id, so each volume's WWN is
    /// different.
    /// </summary>
    static Volume Vol(byte id, byte controller, string label = "")
    {
        return new Volume { volumeRef = Ref<VolumeRef>(id), label = new UserAssignedLabel { value = System.Text.Encoding.BigEndianUnicode.GetBytes(label) }, volumeGroupRef = Ref<VolumeGroupRef>(5),
            currentManager = Ref<ControllerRef>(controller), preferredManager = Ref<ControllerRef>(controller), worldWideName = new byte[] { 6, id },
            raidLevel = new RAIDLevel(5), status = new VolumeStatus(1), perms = new VolumePerms(), action = new VolumeAction(0), mediaScan = new VolumeMediaScanParams(),
            cache = new VolumeCache { cacheFlushModifier = new CacheFlushModifier(0) } };
    }

    /// <summary>
    /// The mapping's id is also its LUN, and client is the ref the volume is mapped to.
    /// </summary>
    static LUNMapping Map(byte id, byte volume, SYMbolRef client) { return new LUNMapping { lunMappingRef = Ref<SYMbolRef>(id), volumeRef = Ref<VolumeRef>(volume), mapRef = client, lun = id }; }

    /// <summary>
    /// Reduces the mappings to the last byte of their tokens, which is the id each one was given.
    /// </summary>
    static byte[] Ids(LunMappingInfo[] mappings) { return System.Array.ConvertAll(mappings, m => m.getReference().getRawRef()[3]); }

    /// <summary>
    /// Resolves any object by its token alone; the cast through object lets T be any type.
    /// </summary>
    static T Find<T>(StorageArrayInfo sa, byte id) { return (T)(object)sa.m_ObjectGraph.resolveReference(new ManagementObjectReference(new byte[] { 0, 0, 0, id })); }

    // Issue 15: a host, a host group and the default group each find their own LUN mappings in the array.
    [Fact]
    public void HostsGroupsAndTheDefaultGroupFindTheirMappings()
    {
        StorageArrayInfo sa = Build(b =>
        {
            b.volume = new[] { Vol(20, 40), Vol(21, 40) };
            b.storagePoolBundle.cluster = new[] { new Cluster { clusterRef = Ref<SYMbolRef>(9), label = new UserAssignedLabel { value = new byte[0] } } };
            b.storagePoolBundle.host[0].clusterRef = Ref<SYMbolRef>(9);
            // Mapping 80 goes to cluster 9, mapping 81 maps the access volume (30) to host 7, and
            // mapping 82 goes to an empty ref, which getDefaultMappings below treats as the
            // default group.
            b.storagePoolBundle.lunMapping = new[] { Map(80, 20, Ref<SYMbolRef>(9)), Map(81, 30, Ref<SYMbolRef>(7)), Map(82, 21, new SYMbolRef()) };
        });
        ClusterInfo group = sa.getClusterInfos()[0];
        HostInfo host = sa.getHostInfoFor(Ref<HostRef>(7));

        Assert.Equal(new byte[] { 80 }, Ids(group.getMappings(sa)));
        Assert.True(group.hasVolumeMapping(sa, Ref<AbstractVolRef>(20)));
        Assert.False(group.hasVolumeMapping(sa, Ref<AbstractVolRef>(21)));
        // hasUTMMapping is true only for the host, whose mapping points at the access volume; the
        // group's and the default group's mappings point at ordinary volumes.
        Assert.False(group.hasUTMMapping(sa));
        Assert.Equal(new byte[] { 81 }, Ids(host.getMappings(sa)));
        Assert.True(host.hasUTMMapping(sa));
        Assert.Equal(new byte[] { 82 }, Ids(LunMappingInfo.getDefaultMappings(sa)));
        Assert.True(LunMappingInfo.hasDefaultGroupVolumeMapping(sa, Ref<AbstractVolRef>(21)));
        Assert.False(LunMappingInfo.hasDefaultGroupUTMMapping(sa));

        // A mapping resolved a second time keeps the type of its volume.
        LunMappingInfo toAccessVolume = Find<LunMappingInfo>(sa, 81);
        toAccessVolume.swizzleReferences(sa.m_ObjectGraph);
        Assert.Equal(2, toAccessVolume.getVolumeType().getType());
    }

    // Issue 15: volumes and volume copies compare and order by what they hold; an ESM finds its port.
    [Fact]
    public void VolumesCopiesAndEsmPortsResolveAndCompareByContent()
    {
        StorageArrayInfo sa = Build(b =>
        {
            // Volumes 20 and 21 are labelled "10" and "9". Volume 22 is the snapshot's base, and
            // 23 is its repository and also the target of every copy.
            b.volume = new[] { Vol(20, 40, "10"), Vol(21, 40, "9"), Vol(22, 40), Vol(23, 40) };
            b.highLevelVolBundle.snapshotVol = new[] { new SnapshotVolume { snapshotRef = Ref<SnapshotRef>(70), baseVolume = Ref<VolumeRef>(22), repositoryVolume = Ref<VolumeRef>(23),
                currentManager = new ControllerRef(), label = new UserAssignedLabel { value = new byte[0] }, perms = new VolumePerms() } };
            // Copy 92's source, 99, matches no volume.
            b.highLevelVolBundle.volumeCopy = new[] { Copy(90, 20, 23), Copy(91, 21, 23), Copy(92, 99, 23) };
            b.sa.channelPortLocations = new[] { new ChannelPort { portRef = Ref<ChannelPortRef>(60) } };
            // The ESM's fibre address points at channel port 60, which the array lists in
            // channelPortLocations.
            b.componentBundle.esm = new[] { new Esm { esmRef = Ref<ComponentRef>(61), physicalLocation = At(Ref<TrayRef>(1), 1, null), factoryDefaultsData = new EsmFactoryDefaultsData(),
                esmInterfaceAttributes = new EsmInterfaceAttributes { ioInterfaceType = new IOInterfaceType(2), fibreEsmAttributes = new FibreEsmAttributes {
                    fibreEsmAddress = new FibreEsmAddress { portRef = Ref<ChannelPortRef>(60), esmPortRef = new ChannelPortRef() } } } } };
        });
        VolumeInfo ten = Find<VolumeInfo>(sa, 20), nine = Find<VolumeInfo>(sa, 21), plain = Find<VolumeInfo>(sa, 22);

        // A new VolumeInfo built from an equal volume compares as equal to the one held in the
        // graph.
        Assert.Equal(0, ten.compareTo(new VolumeInfo(Vol(20, 40, "10"))));
        // The order holds in both directions: volume 20, labelled "10", comes before volume 21,
        // labelled "9".
        Assert.True(ten.compareTo(nine) < 0);
        Assert.True(nine.compareTo(ten) > 0);

        VolumeInfo unlinked = new VolumeInfo(Vol(22, 40)), unlinkedToo = new VolumeInfo(Vol(22, 40));
        unlinked.setVolumeRole(5);
        unlinkedToo.setVolumeRole(5);
        // The graph's volume 22 is not equal to an unlinked copy of it, yet two unlinked copies
        // with the same role are equal, so equality depends on more than the volume data.
        Assert.False(plain.equals(unlinked));
        Assert.True(unlinked.equals(unlinkedToo));

        // Copy 90, whose source is volume 20, sorts after copy 91, whose source is 21. This is the
        // reverse of the order of the two volumes above.
        Assert.True(sa.getVolumeCopyInfoFor(Ref<VolumeCopyRef>(90)).compareTo(sa.getVolumeCopyInfoFor(Ref<VolumeCopyRef>(91))) > 0);
        // A copy whose source is not in the graph has a null source and does not fail.
        Assert.Null(sa.getVolumeCopyInfoFor(Ref<VolumeCopyRef>(92)).getSourceObjectInfo());
        // The ESM's channel port is the same object the graph holds for port 60.
        Assert.Same(Find<ChannelPortInfo>(sa, 60), sa.getEsmInfoFor(Ref<ComponentRef>(61)).getEsmChannelPort());
    }

    /// <summary>
    /// Each copy gets an empty current manager.
    /// </summary>
    static VolumeCopy Copy(byte id, byte source, byte target)
    {
        return new VolumeCopy { volcopyRef = Ref<VolumeCopyRef>(id), sourceVolume = Ref<VolumeRef>(source), targetVolume = Ref<VolumeRef>(target), currentManager = new ControllerRef() };
    }
}
