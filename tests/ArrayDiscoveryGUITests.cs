using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using ArrayDiscoveryGUI.control;
using StorageTypeLibrary.Utility;
using Xunit;

// The sample array on the GUI tests' own controller addresses.
public sealed class GuiStandInArray : StandInArrayFixture
{
    public const string IP1 = "127.0.0.21";
    public const string IP2 = "127.0.0.22";
    private List<ArrayInfo> discovered;

    public GuiStandInArray() : base(IP1, IP2) { }

    // The broadcast waits for replies for 45 seconds, so it runs once for the tests that need it.
    public List<ArrayInfo> Discovered
    {
        get { return discovered ?? (discovered = new ArrayInterface().runAutoDiscovery()); }
    }
}

// Jobs 1 to 5 of the program, through the control classes as addStorageArraysForm calls them.
[Collection("TMP_DIR")]
public class ArrayDiscoveryGUITests : IClassFixture<GuiStandInArray>, IDisposable
{
    private readonly GuiStandInArray array;
    private readonly string dir;

    public ArrayDiscoveryGUITests(GuiStandInArray array)
    {
        this.array = array;
        dir = Path.Combine(array.Dir, Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        ArrayCredentialPersistence.TMP_DIR = dir;
    }

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    // As ManualAddArray takes it: an exception is reported like a false result (not found).
    private static ArrayInfo Verified(params string[] ips)
    {
        ArrayInfo info = new ArrayInfo(ips.Select(IPAddress.Parse).ToArray());
        try
        {
            return info.verify() ? info : null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    private static void AssertListed(ArrayInfo info)
    {
        Assert.Contains(GuiStandInArray.IP1, info.ToString());
        Assert.Contains(GuiStandInArray.IP2, info.ToString());
    }

    [Fact]
    public void Job1_ArraysSavedEarlierAreListedAtStart()
    {
        ArrayInterface arrays = new ArrayInterface();
        Assert.False(arrays.persistedDiskSystemsExist());
        ArrayInfo saved = Verified(GuiStandInArray.IP1);
        saved.persist();

        Assert.True(arrays.persistedDiskSystemsExist());
        ArrayInfo listed = Assert.Single(arrays.getPersistedArrays());
        Assert.Equal(saved.stringHash(), listed.stringHash());
        AssertListed(listed);
    }

    [Fact]
    public void Job2_ManualAddChecksTheAddressesAndSaves()
    {
        Assert.Null(Verified("127.0.0.29"));
        Assert.Null(Verified(GuiStandInArray.IP1, "127.0.0.29"));

        ArrayInfo added = Verified(GuiStandInArray.IP2, GuiStandInArray.IP1);
        Assert.NotNull(added);
        AssertListed(added);
        added.persist();
        Assert.Single(ArrayCredentialPersistence.GetPersistedCredentialPaths());

        // The same array again has the same key, so the form asks before saving it over the first.
        ArrayInfo again = Verified(GuiStandInArray.IP1);
        Assert.Equal(added.stringHash(), again.stringHash());
        again.persist();
        Assert.Single(ArrayCredentialPersistence.GetPersistedCredentialPaths());
    }

    [Fact]
    public void Job3_DiscoveryFindsTheArrayOnTheNetwork()
    {
        // Other tests' stand-ins may answer too, so the array is picked out by its address.
        ArrayInfo found = Assert.Single(array.Discovered, a => a.ToString().Contains(GuiStandInArray.IP1));
        AssertListed(found);
        Assert.Equal(Verified(GuiStandInArray.IP1).stringHash(), found.stringHash());
    }

    [Fact]
    public void Job4_AddingADiscoveredArraySavesIt()
    {
        ArrayInfo found = array.Discovered.Single(a => a.ToString().Contains(GuiStandInArray.IP1));
        found.persist();

        ArrayInfo listed = Assert.Single(new ArrayInterface().getPersistedArrays());
        Assert.Equal(found.stringHash(), listed.stringHash());
        AssertListed(listed);
    }

    [Fact]
    public void Job5_RemovingASelectedArrayDeletesItsFile()
    {
        Verified(GuiStandInArray.IP1).persist();
        ArrayInfo selected = Assert.Single(new ArrayInterface().getPersistedArrays());

        selected.removePersistence();
        Assert.False(new ArrayInterface().persistedDiskSystemsExist());
    }
}
