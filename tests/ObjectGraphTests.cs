using com.zenmetix.apps.scom;
using devmgr.versioned.symbol;
using Xunit;

// Issue 4: StorageArrayInfo builds the array's object graph and resolves references through it.
public class ObjectGraphTests
{
    static T Ref<T>(byte id) where T : SYMbolRef, new() { return new T { refToken = new byte[] { 0, 0, 0, id } }; }

    static Location At(TrayRef tray, int slot, SYMbolRef parent)
    {
        return new Location { trayRef = tray, slot = slot, locationParent = parent == null ? null :
            new ObjectReference { refType = new ObjectReferenceType(0), symbolRef = parent } };
    }

    static Drive NewDrive(byte id, int status, TrayRef tray, SYMbolRef drawer, VolumeGroupRef group)
    {
        return new Drive { driveRef = Ref<DriveRef>(id), status = new DriveStatus(status), physicalLocation = At(tray, id, drawer),
            currentVolumeGroupRef = group, sparedForDriveRef = new DriveRef() };
    }

    static StorageArrayInfo Build(params Drive[] drives) { return Build(b => { }, drives); }

    static StorageArrayInfo Build(System.Action<ObjectBundle> more, params Drive[] drives)
    {
        TrayRef tray = Ref<TrayRef>(1);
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
        more(bundle);
        return new StorageArrayInfo(bundle);
    }

    [Fact]
    public void ComponentsAreFoundByReferenceAndTheirReferencesResolve()
    {
        StorageArrayInfo sa = Build(NewDrive(10, 1, Ref<TrayRef>(1), Ref<ComponentRef>(2), Ref<VolumeGroupRef>(5)),
                                    NewDrive(11, 1, Ref<TrayRef>(1), null, new VolumeGroupRef()));
        DriveInfo inDrawer = sa.getDriveInfoFor(Ref<DriveRef>(10));
        DriveInfo inTray = sa.getDriveInfoFor(Ref<DriveRef>(11));
        TrayInfo tray = sa.getTrayInfoFor(Ref<TrayRef>(1));

        Assert.True(inDrawer.getReference().equals(Ref<DriveRef>(10)));
        Assert.True(((DrawerInfo)inDrawer.getParent()).getReference().equals(Ref<ComponentRef>(2)));
        Assert.Same(tray, inDrawer.getLocationInfo().getTrayInfo());
        Assert.Same(tray, inTray.getParent());
        Assert.Same(sa.getVolumeGroupInfoFor(Ref<VolumeGroupRef>(5)), inDrawer.getVolumeGroupInfo());
        Assert.Equal(new[] { inDrawer }, sa.getDriveInfosInVolGroup(Ref<VolumeGroupRef>(5)));
        Assert.Null(inTray.getVolumeGroupInfo());
        Assert.Equal(new TopologyElement[] { (TopologyElement)sa.m_ObjectGraph.resolveReference(new ManagementObjectReference(new byte[] { 0, 0, 0, 8 })) },
                     sa.getHostInfoFor(Ref<HostRef>(7)).getChildren());

        Assert.Null(sa.getDriveInfoFor(Ref<DriveRef>(99)));
        Assert.Null(sa.getTrayInfoFor(Ref<TrayRef>(10)));
    }

    [Fact]
    public void DrivesOutsideAKnownTrayAndRemovedDrivesAreKeptApart()
    {
        StorageArrayInfo sa = Build(NewDrive(10, 1, Ref<TrayRef>(1), null, new VolumeGroupRef()),
                                    NewDrive(11, 6, Ref<TrayRef>(1), null, new VolumeGroupRef()),
                                    NewDrive(12, 1, Ref<TrayRef>(9), null, new VolumeGroupRef()),
                                    NewDrive(13, 6, Ref<TrayRef>(9), null, new VolumeGroupRef()));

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
            b.controller = new[] { new Controller { controllerRef = Ref<ControllerRef>(40), physicalLocation = At(Ref<TrayRef>(1), 1, null), hostInterfaces = new IOInterfaceTypeData[0] },
                                   new Controller { controllerRef = Ref<ControllerRef>(41), physicalLocation = At(Ref<TrayRef>(1), 2, null), hostInterfaces = new IOInterfaceTypeData[0] } };
            b.volume = new[] { Vol(20, 40), Vol(21, 41), Vol(22, 40), Vol(23, 41) };
            b.highLevelVolBundle.metadataVol = new[] { new MetadataVolume { metadataVolRef = Ref<MetadataVolRef>(50), associatedVolume = Ref<VolumeRef>(21) },
                                                       new MetadataVolume { metadataVolRef = Ref<MetadataVolRef>(51), associatedVolume = Ref<VolumeRef>(22) } };
        });

        Assert.Equal(new byte[] { 20, 22, 21, 23 }, System.Array.ConvertAll(sa.getVolumeInfosInVolGroup(Ref<VolumeGroupRef>(5)), v => v.getReference().getRawRef()[3]));
    }

    static Volume Vol(byte id, byte controller)
    {
        return new Volume { volumeRef = Ref<VolumeRef>(id), label = new UserAssignedLabel { value = new byte[0] }, volumeGroupRef = Ref<VolumeGroupRef>(5),
            currentManager = Ref<ControllerRef>(controller), preferredManager = Ref<ControllerRef>(controller) };
    }
}
